namespace Sage.CRE.GeneralLedger.Public
{
   /// <summary>
   /// Names of the tables that the general ledger commands return; static members only.
   /// </summary>
   public sealed class GLServiceConstants
   {
      private GLServiceConstants()
      {}

      public const string BaseAccountsTableName = "BaseAccounts";
      public const string AccountsTableName = "Accounts";
      public const string PrefixTableName = "Prefixes";
   }
}
