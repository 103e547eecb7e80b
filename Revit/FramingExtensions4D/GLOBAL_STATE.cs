using Autodesk.Revit.DB.Structure;

namespace RalbeMex.Revit.FramingExtensions4D
{
    public enum E_FRAME_HOST_TYPE
    {
        WALL,
        FLOOR,
        ROOF
    }

    /// <summary>
    /// What the running framing tool works on: the host of the frame and the tool's material.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static E_FRAME_HOST_TYPE FRAME_HOST_TYPE = E_FRAME_HOST_TYPE.WALL;

        public static StructuralMaterialType MATERIAL_TYPE = StructuralMaterialType.Wood;

        public static bool IsSteelTool() => MATERIAL_TYPE == StructuralMaterialType.Steel;

        public static bool IsConcreteTool() => MATERIAL_TYPE == StructuralMaterialType.Concrete;

        public static bool IsRoof() => FRAME_HOST_TYPE == E_FRAME_HOST_TYPE.ROOF;

        /// <summary>
        /// The host's name as it starts a caption, for example "Wall" in "Wall Framing".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case E_FRAME_HOST_TYPE.FLOOR:
                    return "Floor";
                case E_FRAME_HOST_TYPE.ROOF:
                    return "Roof";
                default:
                    return "Wall";
            }
        }
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, whatever the tool hides.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
