/*
 * Checks that the general ledger list providers carry fixed command names and key columns. Also
 * checks that the prefix provider's key column follows how many prefix tables the company data
 * holds. Each prefix case builds its own DataSet, so the cases share no state.
 */
using System;
using System.Data;
using Sage.Data.AOF;
using Sage.Windows.Forms.CRE.GeneralLedger;
using Sage.Windows.Forms.CRE.Shared;
using Xunit;

namespace GeneralLedger.Tests
{
   public class GeneralLedgerTests
   {
      [Fact]
      public void ApplicationImageIsFoundUnderItsName()
      {
         Assert.True(PresentationElements.ApplicationImage.Width > 0);
      }

      [Fact]
      public void BaseAccountsProviderIsFreshOnEveryRead()
      {
         ListDataProvider provider = DataProviders.BaseAccountsDataProvider;
         Assert.Equal("GL_Entity_Commands:GetProviderBaseAccounts", provider.Command);
         Assert.Equal("BSBASE", provider.ValueMember);
         Assert.Equal(new[] {"BSTYPE", "BSICSTS"}, provider.HiddenColumns);
         // Changing one instance must leave the next read with its two hidden columns, so each
         // read of the property has to yield a separate provider.
         provider.HiddenColumns.Add("AACCT");
         Assert.Equal(2, DataProviders.BaseAccountsDataProvider.HiddenColumns.Count);
      }

      [Fact]
      public void FullAccountProviderListsAccounts()
      {
         ListDataProvider provider = DataProviders.FullAccountDataProvider;
         Assert.Equal("GL_Entity_Commands:GetAccounts", provider.Command);
         Assert.Equal("AACCT", provider.ValueMember);
      }

      /// <summary>
      /// An empty list gives no tables and a null provider. One, two or three tables move the key
      /// column from PAPRFX through PBPRFX to PCPRFX. For example, "A AB" adds two tables and
      /// expects PBPRFX.
      /// </summary>
      [Theory]
      [InlineData("", null)]
      [InlineData("A", "PAPRFX")]
      [InlineData("A AB", "PBPRFX")]
      [InlineData("A AB ABC", "PCPRFX")]
      public void PrefixProviderFollowsTheSectionCount(string prefixes, string valueMember)
      {
         DataSet company = new DataSet();
         // RemoveEmptyEntries makes the empty case add no table at all instead of one table with a
         // bare prefix name.
         foreach(string prefix in prefixes.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries))
         {
            company.Tables.Add("GLM_MASTER_ACCOUNT_PREFIX_" + prefix);
         }
         ListDataProvider provider = DataProviders.FullPrefixDataProvider(new ConnectionInfo(company));
         // The null-conditional read lets the no-section case compare null with null instead of
         // throwing.
         Assert.Equal(valueMember, provider?.ValueMember);
      }
   }
}
