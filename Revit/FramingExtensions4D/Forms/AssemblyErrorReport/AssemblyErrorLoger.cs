using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalbeMex.WorkshopDrawings.Assembly.Log;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the errors met while making assemblies, for the assembly error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        private static readonly List<string> _entries = new List<string>();

        public static IReadOnlyList<string> Entries => _entries;

        public static void Log(ReportItemType itemType, Element element, string message)
        {
            _entries.Add(itemType + " " + element?.Id + ": " + message);
        }
    }
}
