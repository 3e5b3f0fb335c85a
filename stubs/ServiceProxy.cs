// Stand-in for the application server's client. The server can't be had here, so the one
// command this project sends is computed from the company data that the connection carries.
using System;
using System.Collections;
using System.Data;

namespace Sage.Data.AOF
{
   public interface IConnectionInfo
   {
      DataSet CompanyData { get; }
   }

   public class ConnectionInfo : IConnectionInfo
   {
      public ConnectionInfo(DataSet companyData)
      {
         CompanyData = companyData;
      }

      public DataSet CompanyData { get; }
   }

   public class ServiceProxy
   {
      private readonly IConnectionInfo connection;

      public ServiceProxy(IConnectionInfo connection)
      {
         this.connection = connection;
      }

      public Hashtable ExecuteAndReturn(string command, String[] results)
      {
         if(command != "GL_Entity_Commands:GetPrefixSectionCount")
         {
            throw new NotSupportedException("Command not supported: " + command);
         }
         // The section count is the number of prefix tables the company holds.
         int count = 0;
         foreach(string suffix in new[] {"A", "AB", "ABC"})
         {
            if(connection.CompanyData.Tables.Contains("GLM_MASTER_ACCOUNT_PREFIX_" + suffix))
            {
               count++;
            }
         }
         Hashtable table = new Hashtable();
         table[results[0]] = count;
         return table;
      }
   }
}
