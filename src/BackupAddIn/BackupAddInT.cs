/*
 * Gives typed access to an Outlook add-in's Form Regions. ThisFormRegionCollection's two indexers
 * take an Explorer or Inspector window, ask Globals.ThisAddIn.GetFormRegions for that window's
 * regions typed as WindowFormRegionCollection, and cast the result. Both classes hand their list
 * straight to FormRegionCollectionBase.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

using Outlook = Microsoft.Office.Interop.Outlook;
using Word    = Microsoft.Office.Interop.Word;
using Excel   = Microsoft.Office.Interop.Excel;
using Office  = Microsoft.Office.Core;
using Vs      = Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Collections;

namespace BackupAddIn
{
    /// <summary>
    /// Used for reflection when discovering Form Regions that belong with an Explorer or Inspector.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    internal sealed class ThisFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
         /// <summary>
         /// Explorer overload; an Explorer window is passed as the key, not an index.
         /// </summary>
         internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get {
                    // A null result passes through this cast unchanged, while a non-null object of
                    // another type throws InvalidCastException.
                    return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection))));
            }
        }
        /// <summary>
        /// Inspector overload, matching the Explorer one except for the window type.
        /// </summary>
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get {
                return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection))));
            }
        }
    }

    /// <summary>
    /// Used for strongly typed access to Form Regions registered with a particular Inspector or Explorer instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        /// <summary>
        /// This type is passed to GetFormRegions by both indexers above, so it is what they return.
        /// </summary>
        public WindowFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
        
    }
}
