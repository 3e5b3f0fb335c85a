/*
 * Builds configured list providers that tell a list window which server command to run, which
 * table comes back, which column supplies the selected value and which headings to show. The base
 * and full account providers are fixed setups. The prefix provider first asks the server how many
 * prefix sections exist and picks its command, table and headings by that count. No instances are
 * needed, since every member is static.
 */
using System;
using System.Collections;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Data.AOF;
using Sage.CRE.GeneralLedger.Public;


namespace Sage.Windows.Forms.CRE.GeneralLedger
{
   public sealed class DataProviders
   {
      /// <summary>
      /// Private so the class is never instantiated; callers use the static members only.
      /// </summary>
      private DataProviders()
      {

      }

      //Provider for base account list window
      public static ListDataProvider BaseAccountsDataProvider
      {
         // Each read builds a new provider, so a caller that changes one does not affect later
         // callers.
         get
         {
             ListDataProvider provider = new ListDataProvider();
            
            provider.ColumnHeadings.Add("Base [9I]");
            provider.ColumnHeadings.Add("Base [9I] Title");
            provider.Command = "GL_Entity_Commands:GetProviderBaseAccounts";
            // These two columns go on the provider's hidden list, unlike the two headed columns
            // above.
            provider.HiddenColumns.Add("BSTYPE");
            provider.HiddenColumns.Add("BSICSTS");
            provider.ReturnTableName = GLServiceConstants.BaseAccountsTableName;
            // The value member names the column read as the chosen value, and it must match a
            // column of the source table.
            provider.ValueMember = "BSBASE";
            provider.SourceTableName = "GLM_MASTER_BASE_ACCOUNT";
            return provider;
         }
      }


        //Provider for full account list window
        public static ListDataProvider FullAccountDataProvider
        {
            get
            {
            ListDataProvider provider = new ListDataProvider();

            provider.ColumnHeadings.Add("[9I]");
            provider.ColumnHeadings.Add("[9I] Title");
            provider.Command = "GL_Entity_Commands:GetAccounts";
            provider.ReturnTableName = GLServiceConstants.AccountsTableName;
            provider.ValueMember = "AACCT";
            provider.SourceTableName = "GLM_MASTER_ACCOUNT";
            return provider;
            }
        }


        //Unlike the program data provider for both base and full accounts, we have to take a connection in here
      //in order to provide a custom column header for the prefix based on the number of prefixes the user has
      //set up
        public static ListDataProvider FullPrefixDataProvider(IConnectionInfo connection)
        {
         // A server round trip on every call, so callers that need the provider repeatedly should
         // keep the result.
         ServiceProxy proxy = new ServiceProxy(connection);
         String[] results = {"PrefixSectionCount"};
         Hashtable table = proxy.ExecuteAndReturn("GL_Entity_Commands:GetPrefixSectionCount", results);
         // A missing key gives null, which Convert.ToInt16 turns into 0, so the method returns
         // null; a value outside the Int16 range throws OverflowException.
         int prefixCount = Convert.ToInt16(table[results[0]]);


            ListDataProvider provider = new ListDataProvider();
            provider.ReturnTableName = GLServiceConstants.PrefixTableName;

            // For example, a count of 2 selects the AB command, PBPRFX as value member and the AB
            // table; any count other than 0 to 3 returns a provider with only the return table
            // name set.
            switch (prefixCount)
            {
               case 3:
                  provider.ColumnHeadings.Add("[9.3I]");
                  provider.ColumnHeadings.Add("[9.3I] Description");
                  provider.Command = "GL_Entity_Commands:GetPrefixABC";
                  provider.ValueMember = "PCPRFX";
                  provider.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_ABC";
                  break;
               case 2:
                  provider.ColumnHeadings.Add("[9.2I]");
                  provider.ColumnHeadings.Add("[9.2I] Description");
                  provider.Command = "GL_Entity_Commands:GetPrefixAB";
                  provider.ValueMember = "PBPRFX";
                  provider.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
                  break;
               case 1:
                  provider.ColumnHeadings.Add("[9.1I]");
                  provider.ColumnHeadings.Add("[9.1I] Description");
                  provider.Command = "GL_Entity_Commands:GetPrefixA";
                  provider.ValueMember = "PAPRFX";
                  provider.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_A";
                  break;
               // Zero prefix sections means there is nothing to list, so callers must handle a
               // null provider.
               case 0:
                  return null;
            }
            return provider;
         }
   }
}
