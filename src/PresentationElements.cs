/*
 * Loads the application image from a JPEG embedded in the executing assembly, returning null when
 * the resource cannot be found.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Sage.Windows.Forms.CRE.GeneralLedger
{
   public sealed class PresentationElements
   {
      private PresentationElements()
      {}

      public static Image ApplicationImage
      {
         get
         {
            Assembly assembly = Assembly.GetExecutingAssembly();
            if(assembly != null)
            {
               // The name must match the embedded resource's full manifest name exactly; otherwise
               // the stream is null.
               Stream stream = assembly.GetManifestResourceStream("Sage.Windows.Forms.CRE.GeneralLedger.Resources.GeneralLedger.jpg");
               if(stream != null)
               {
                  // The stream stays open, as Image.FromStream needs it for the image's lifetime.
                  return Image.FromStream(stream);
               }
            }
            return null;
         }
      }
   }
}
