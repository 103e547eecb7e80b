using System;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB.Structure;
using RalbeMex.Revit.FramingExtensions4D;
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Xunit;

namespace RalbeMex.Tests
{
    public class PartConfigurationTabsTests
    {
        private const string Resources = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        /// <summary>Runs the action with the tool set to the host and material, then restores it.</summary>
        internal static void WithTool(E_FRAME_HOST_TYPE host, StructuralMaterialType material, Action action)
        {
            var (oldHost, oldMaterial) = (GLOBAL_STATE.FRAME_HOST_TYPE, GLOBAL_STATE.MATERIAL_TYPE);
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.MATERIAL_TYPE = material;
            try { action(); }
            finally { (GLOBAL_STATE.FRAME_HOST_TYPE, GLOBAL_STATE.MATERIAL_TYPE) = (oldHost, oldMaterial); }
        }

        [Theory]
        [InlineData(E_FRAME_HOST_TYPE.WALL, StructuralMaterialType.Wood, "Images")]
        [InlineData(E_FRAME_HOST_TYPE.FLOOR, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(E_FRAME_HOST_TYPE.ROOF, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        [InlineData(E_FRAME_HOST_TYPE.WALL, StructuralMaterialType.Steel, "ImagesM")]
        public void TabImagesComeFromTheFolderOfTheHostAndTool(E_FRAME_HOST_TYPE host, StructuralMaterialType material, string folder)
        {
            WithTool(host, material, () =>
            {
                var tab = new ConnectionTabProvider();
                Assert.Equal(Resources + folder + "\\Tabs\\T\\TConnectionTree_Tab1_2D.png", tab.TabInnerImage);
                Assert.Equal(Resources + folder + "\\Tabs\\T\\TConnectionTree_Tab1_3D.png", tab.TabOutterImage);

                var parts = new MouseMoveChangeImageTabBase { BaseImagePath = Resources + "NonSheathingParts\\Images\\Studs\\", BaseImageName = "Stud" };
                parts.SetDefaultImages();
                Assert.Equal(Resources + "NonSheathingParts\\" + folder + "\\Studs\\Stud_2D.png", parts.TabInnerImage);
            });
        }

        [Fact]
        public void EveryTabShowsItsOwnDefaultImages()
        {
            Type[] types;
            // Under Mono the WPF views cannot load; the tabs can.
            try { types = typeof(MouseMoveChangeImageTabBase).Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
            var tabTypes = types.Where(t => t != null && t.IsSubclassOf(typeof(MouseMoveChangeImageTabBase)) && t.GetConstructor(Type.EmptyTypes) != null).ToList();
            Assert.True(tabTypes.Count >= 20);
            foreach (var type in tabTypes)
            {
                var tab = (MouseMoveChangeImageTabBase)Activator.CreateInstance(type);
                Assert.Equal(tab.BaseImagePath + tab.BaseImageName + "_2D.png", tab.TabInnerImage);
                Assert.Equal(tab.BaseImagePath + tab.BaseImageName + "_3D.png", tab.TabOutterImage);
                Assert.False(string.IsNullOrEmpty(tab.DisplayName), type.Name);
            }
            var nailing = new InteriorSheatingNailingTab("keyWithoutEntry", "Interior Nailing", "globalCaptionBracing", "x");
            Assert.Equal("Interior Nailing", nailing.DisplayName);
            Assert.Equal("Bracing", nailing.GroupBoxDisplayName);
        }

        [Fact]
        public void HoveringAGroupShowsItsImagesAndLeavingRestoresTheDefaults()
        {
            var tab = new SheatingDimensionsTabProvider();
            var (inner, outer) = (tab.TabInnerImage, tab.TabOutterImage);

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Width", DisplayImageSecondary = "Depth" });
            Assert.EndsWith("SheathingDimensionsTree_Tab1_2D_Width.png", tab.TabInnerImage);
            Assert.EndsWith("SheathingDimensionsTree_Tab1_3D_Depth.png", tab.TabOutterImage);

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = " ", DisplayImageSecondary = "Depth" });
            Assert.Equal(inner, tab.TabInnerImage);

            tab.MouseEnterCommand.Execute("not a caption");
            Assert.EndsWith("_3D_Depth.png", tab.TabOutterImage);

            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(outer, tab.TabOutterImage);
        }

        [Fact]
        public void BuilderMakesAnAddRemoveTabWithTheFixedImage()
        {
            var data = new object();
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2").SetDataContext(data).Build();

            Assert.Equal("Nailing", tab.TAG);
            Assert.Equal("Nailing 2", tab.DisplayName);
            Assert.Same(data, tab.Data);
            Assert.EndsWith("\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.False(tab.TabOutterImageVisible);
            Assert.Equal("x.png", AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("x.png").Build().TabInnerImage);
        }

        [Fact]
        public void SmartDetailsTabsShowTheImageOfTheUserLanguage()
        {
            var language = Localization.Language;
            try
            {
                Localization.Language = "de";
                var end = new PointEndFacesTab(null, null, null, null);
                var side = new PointSideFacesTab(null, null, null, null);

                Assert.Equal("PointEndFacesTab", end.TAG);
                Assert.EndsWith("SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_DE.png", end.TabInnerImage);
                Assert.EndsWith("\\PointSideFacesTree_Tab1_2D_DE.png", side.TabInnerImage);
            }
            finally
            {
                Localization.Language = language;
            }
        }
    }
}
