using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One block of noggings; blocks are counted from index 0.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// The block's number after a space, counted from 1.
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
