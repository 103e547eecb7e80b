using Autodesk.Revit.DB;

namespace RalbeMex.Tests
{
    /// <summary>Does the host's part: a document with materials and a layered wall.</summary>
    internal static class RevitDocument
    {
        public static Wall LayeredWall(Document doc, params ElementId[] layerMaterials)
        {
            var layers = new System.Collections.Generic.List<CompoundStructureLayer>();
            foreach (var id in layerMaterials) layers.Add(new CompoundStructureLayer(0.1, id));
            var type = new WallType(doc);
            type.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(layers));
            return new Wall(doc, type);
        }
    }
}
