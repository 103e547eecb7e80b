// Does the host's part with the Revit stand-in, then calls the library and prints what it returns.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalbeMex.Geometry;
using RalbeMex.Licensing;
using RalbeMex.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalbeMex.Revit.FramingExtensions4D;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses;
using RalbeMex.Revit.FramingExtensions4D.Classes.WorkShop;
using RalbeMex.Revit.FramingExtensions4D.Forms;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

internal static class Program
{
    private static Wall LayeredWall(Document doc, params Material[] layers)
    {
        var structure = new List<CompoundStructureLayer>();
        foreach (var material in layers) structure.Add(new CompoundStructureLayer(0.05, material.Id));
        var type = new WallType(doc);
        type.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(structure));
        return new Wall(doc, type);
    }

    private static void Main()
    {
        var doc = new Document();
        var brick = new Material(doc, "Brick");
        var insulation = new Material(doc, "Mineral Wool");
        var plaster = new Material(doc, "Plaster");
        var outerWall = LayeredWall(doc, brick, insulation, plaster);
        LayeredWall(doc, plaster, insulation, plaster);
        var plan = new View(doc) { Name = "Ground Floor" };
        new FamilySymbol(doc) { Name = "Radiator 600" };

        long id = 0;
        Console.WriteLine("Exterior material: " + WallMaterials.GetWallExteriorMaterial(ref outerWall, ref id));
        Console.WriteLine("Interior material: " + WallMaterials.GetWallInteriorMaterial(ref outerWall, ref id));

        var assemblyView = new View(doc);
        var views = new ViewConfigItem();
        Console.WriteLine($"Name 'Assembly A': {views.SetViewName(assemblyView, "Assembly A")} -> {assemblyView.Name}");
        Console.WriteLine($"Name 'Ground Floor': {views.SetViewName(assemblyView, plan.Name, "", true)} -> {assemblyView.Name}");

        var lines = new[]
        {
            Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
            Line.CreateBound(new XYZ(0, 0, 1e-12), new XYZ(10, 0, 0)),
            Line.CreateBound(new XYZ(10, 0, 0), XYZ.Zero),
        };
        var comparer = new LineComparer();
        Console.WriteLine($"Lines 1 and 2 equal: {comparer.Equals(lines[0], lines[1])}; lines 1 and 3 equal: {comparer.Equals(lines[0], lines[2])}; distinct: {new HashSet<Line>(lines, comparer).Count}");

        GLOBAL_STATE.FRAME_HOST_TYPE = E_FRAME_HOST_TYPE.FLOOR;
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Console.WriteLine($"Floor tree: '{floor.WallFraming.DisplayName}', preview {floor.WallFraming.PreviewResourceImage}, nogging icon {floor.Nogging.ResourceImage}");

        var settings = new SmartAssembliesSettingsVM();
        var tree = new SmartAssembliesTreeWindowVM(settings);
        var openings = (OpeningsTabProvider)tree.TreeNodes[0].TabsProvider[4];
        Console.WriteLine("Openings image: " + openings.TabInnerImage);
        settings.PositioningRule = DimensionPositioningRules.NorthWest;
        settings.CutIsOpeningIfBiggerThen = 5;
        Console.WriteLine("Openings image after the settings change: " + openings.TabInnerImage);

        var started = false;
        LicencingValidation.StartIfValid(() => started = true, () => Console.WriteLine("Licence check ran"));
        Console.WriteLine("Protected feature started: " + started);
    }
}
