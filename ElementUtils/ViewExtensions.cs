using Autodesk.Revit.DB;

namespace RalbeMex.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Names the view; Revit refuses a name that another view of the document has.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
