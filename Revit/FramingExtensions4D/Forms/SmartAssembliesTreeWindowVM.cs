/*
 * A view model for a tree-style settings window. The constructor stores the shared settings object
 * and hooks its change events, and those of several sub-settings, to SettingsChangeed. It then
 * builds four tree nodes, each holding a collection of tab providers. SettingsChangeed walks every
 * tab of every node and calls that tab's public RefreshTabImages method by reflection, passing
 * SAS. This lets any tab that defines the method redraw its images from the current settings after
 * each change. The same settings instance is passed to the base class and kept in SAS, so both
 * work on one object.
 */
using System;
using System.ComponentModel;

using RalbeMex.CommonControls.UI.TreeConfiguration.Classes;
using RalbeMex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using Autodesk.Revit.DB;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RalbeMex.Wpf.Extensions.ObservableCollections;

namespace RalbeMex.Revit.FramingExtensions4D.Forms
{
    public class SmartAssembliesTreeWindowVM : RalbeMex.CommonControls.UI.TreeConfiguration.Classes.TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// This default instance is replaced in the constructor by the instance passed in.
        /// </summary>
        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null)
            : base(sas)
        {
            // The event aggregator, or null when none is given, is written onto the settings
            // object before any handlers are attached.
            sas._eventAggregator = eventAggregator;
            this._sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            try
            {
                // If this chain or the subscription throws, for example because
                // MainElementPriorities is null, the exception is swallowed. Construction goes on,
                // and changes to priority items then cause no refresh.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch (Exception ex)
            {
            }
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;
            // Delegates run in subscription order, so on each change the window-wide refresh runs
            // before the visibility object's own SettingsChangeed handler.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only items already in Priority at this point get the handler; items added later are
            // not hooked.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;


            // Runs last, after all subscriptions are in place, and ends by refreshing the images
            // once.
            InitTreeNodes();
        }

        void InitTreeNodes()
        {
            CommonDimensioningInViewTabProvider common = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensioningRules = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandart = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standart = new StandartCutsTabProvider();
            OpeningsTabProvider openings = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider splitOnEquality = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider smartDimensioning = new SmartDimensioningTabProvider();
            // Display title of the first node; the six tab providers added below make up its tabs.
            string automatics = "Main Element Geometry";
            ObservableCollectionEx<ITreeViewTabProvider> configTabsAutomatics = new ObservableCollectionEx<ITreeViewTabProvider>();
            configTabsAutomatics.Add(common);
            configTabsAutomatics.Add(dimensioningRules);
            configTabsAutomatics.Add(nonStandart);
            configTabsAutomatics.Add(standart);
            configTabsAutomatics.Add(openings);
            configTabsAutomatics.Add(splitOnEquality);

            // The arguments are the display title, the tab collection and a key string.
            TreeViewNodeProvider projectSettingsProvider = new TreeViewNodeProvider(automatics, configTabsAutomatics, "MainElementGeometry");
            projectSettingsProvider.ImageResourceName = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\MainGeometry.png";



            string smartDimensions = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> configTabsSmartDimensions = new ObservableCollectionEx<ITreeViewTabProvider>();
            configTabsSmartDimensions.Add(smartDimensioning);

            TreeViewNodeProvider smartDimensionsProvider = new TreeViewNodeProvider(smartDimensions, configTabsSmartDimensions, "SmartDimensions");
            smartDimensionsProvider.ImageResourceName = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\SmartDimensions.png";

            // Nodes are appended in this order: main geometry, smart dimensions, then the priority
            // node and note positioning node added below.
            TreeNodes.Add(projectSettingsProvider);
            TreeNodes.Add(smartDimensionsProvider);





            DimensionPriorityTabProvider dimensionPriorityTab = new DimensionPriorityTabProvider();
            string dimensioningPriorityAndNotes = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> configTabsDimensioningPriorityAndNotes = new ObservableCollectionEx<ITreeViewTabProvider>();
            configTabsDimensioningPriorityAndNotes.Add(dimensionPriorityTab);

            TreeViewNodeProvider dimensioningPriorityAndNotesNodeProvider = new TreeViewNodeProvider(dimensioningPriorityAndNotes, configTabsDimensioningPriorityAndNotes, "DimPriority");
            dimensioningPriorityAndNotesNodeProvider.ImageResourceName = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\DimensioningPriority.png";

            TreeNodes.Add(dimensioningPriorityAndNotesNodeProvider);



            NotePositioningTabProvider notePositioningProvider = new NotePositioningTabProvider();
            string notePositioning = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> notePositioningCollection = new ObservableCollectionEx<ITreeViewTabProvider>();
            notePositioningCollection.Add(notePositioningProvider);

            TreeViewNodeProvider notePositioningNodeProvider = new TreeViewNodeProvider(notePositioning, notePositioningCollection, "DimPriority");
            notePositioningNodeProvider.ImageResourceName = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\NotePositioning.png";
            TreeNodes.Add(notePositioningNodeProvider);



            // Forces an initial image refresh for every tab. The null arguments are fine because
            // SettingsChangeed never reads sender or e.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Serves as the handler for every hooked settings event, and is also called directly. It
        /// ignores its arguments and always refreshes all tabs of all nodes.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in this.TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            // GetMethod returns null when the tab type has no public method of
                            // that name, and the null-conditional call then skips the tab. If the
                            // name is overloaded, the ambiguity exception is caught here.
                            var refreshMethod = tab.GetType().GetMethod("RefreshTabImages");
                            // The method must accept one argument that SAS can be passed as. Any
                            // exception from the call is swallowed for this tab only, so the
                            // remaining tabs are still refreshed.
                            refreshMethod?.Invoke(tab, new object[] { this.SAS });
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }




}
