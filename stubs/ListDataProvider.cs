// Stand-in for the shared list window's data provider: only the members that the general
// ledger providers fill. The list window that reads them is not part of this project.
using System.Collections.Generic;

namespace Sage.Windows.Forms.CRE.Shared
{
   public class ListDataProvider
   {
      public List<string> ColumnHeadings { get; } = new List<string>();
      public List<string> HiddenColumns { get; } = new List<string>();
      public string Command { get; set; }
      public string ReturnTableName { get; set; }
      public string ValueMember { get; set; }
      public string SourceTableName { get; set; }
   }
}
