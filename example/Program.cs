/*
 * Prints the general ledger list provider settings to the console: the application image size, the
 * base and full account providers, and then a prefix provider. The prefix provider is built from a
 * company DataSet that holds one prefix table for each argument. The shared Print helper writes
 * one line per provider.
 */
using System;
using System.Data;
using Sage.Data.AOF;
using Sage.Windows.Forms.CRE.GeneralLedger;
using Sage.Windows.Forms.CRE.Shared;

namespace GeneralLedger.Example
{
   /// <summary>
   /// Runs each job of the library; each argument sets up one prefix section (A, AB, ABC).
   /// </summary>
   public static class Program
   {
      public static void Main(string[] args)
      {
         Console.WriteLine("Application image: " + PresentationElements.ApplicationImage.Size);
         Print("Base accounts", DataProviders.BaseAccountsDataProvider);
         Print("Full accounts", DataProviders.FullAccountDataProvider);

         DataSet company = new DataSet();
         // Each argument adds a table such as GLM_MASTER_ACCOUNT_PREFIX_AB. A repeated argument
         // makes DataTableCollection.Add throw DuplicateNameException.
         foreach(string prefix in args)
         {
            company.Tables.Add("GLM_MASTER_ACCOUNT_PREFIX_" + prefix);
         }
         ListDataProvider provider = DataProviders.FullPrefixDataProvider(new ConnectionInfo(company));
         // A null provider means the company has no prefix sections, so it is reported here rather
         // than passed to Print, which reads its members directly.
         if(provider == null)
         {
            Console.WriteLine("Prefixes: no prefix sections are set up");
         }
         else
         {
            Print("Prefixes", provider);
         }
      }

      /// <summary>
      /// Column headings are joined with " | ", and hidden columns are not printed.
      /// </summary>
      private static void Print(string name, ListDataProvider provider)
      {
         Console.WriteLine("{0}: command {1}, returns {2}, value {3}, source {4}, columns {5}", name,
            provider.Command, provider.ReturnTableName, provider.ValueMember, provider.SourceTableName,
            String.Join(" | ", provider.ColumnHeadings));
      }
   }
}
