/*
 * Builds the view model for a settings tree window whose nodes each hold a list of tab providers,
 * and keeps each tab's preview images in step with the current settings. The constructor stores
 * the given settings object, subscribes SettingsChangeed to the change events of its sub-objects,
 * and then calls InitTabs. InitTabs builds the nodes and ends with one refresh call. After that,
 * any subscribed change walks every tab of every node and calls its RefreshTabImages method, found
 * by reflection. Each tab's method turns flags or enum values from the settings into suffix
 * letters on an image file name.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using PelveZa.Revit.WPFStyles.ObservableCollections;
using System;
using System.ComponentModel;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds the display name, tag and two image resources for one tree node. Its properties only
    /// read and write their backing fields and raise no change notifications.
    /// </summary>
    public class TreeNodeInfoVM
    {
        #region Props For tree Window
        /// <summary>
        /// Nodes start visible until IsVisible is set to false.
        /// </summary>
        bool _isVisible = true;
        public string PreviewResourceImage
        {
            get
            {
                return _previewResourceImage;
            }

            set
            {
                _previewResourceImage = value;
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }

            set
            {
                _isVisible = value;
            }
        }

        string _displayName;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }


        string _resourceImage;
        string _previewResourceImage;
        /// <summary>
        /// Public field with an empty default that the constructor always overwrites with the tag
        /// argument.
        /// </summary>
        public string TAG = "";
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }
            set
            {
                _resourceImage = value;
            }
        }
        #endregion

        /// <summary>
        /// Copies all four arguments straight into the fields, so a null argument is stored as
        /// null.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }


    }

    /// <summary>
    /// Tree-window view model that fills the inherited TreeNodes with seven nodes and refreshes tab
    /// images whenever a watched setting changes.
    /// </summary>
    public class SmartAssembliesTreeWindowVM:TreeWindowVM
    {
        private WPF_DOC_HACk _RDOC;
        public WPF_DOC_HACk RDOC { get => _RDOC; set => _RDOC = value; }

        /// <summary>
        /// This default instance is replaced by the constructor argument, so the shown code only
        /// ever reads the instance passed in.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesSettingsVM SAS { get => _sas; set => _sas = value; }
        
        /// <summary>
        /// Subscriptions are made on the passed instance, the same one SAS hands to each tab on
        /// refresh. For the priority list, ForEach subscribes only the items present at this
        /// moment.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas)
        {
            _sas = sas;

            // Property changes on the settings root itself, for example PositioningRule or
            // JoinNonStandartCuts, reach the refresh through this subscription.
            _sas.PropertyChanged += SettingsChangeed;

            // If reaching MainElementPriorities.Priorities throws, for example because one of them
            // is null, the subscription is skipped and construction goes on. Priority item edits
            // then trigger no refresh.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }catch{

            }

            // Attaches the visibility object's own SettingsChangeed handler to its event, not this
            // view model's. Its changes are handled inside that object and do not refresh tab
            // images from here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;

            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;

            // Each detail-visibility and split-on-equality sub-object triggers a full image
            // refresh when any of its properties changes.
            _sas.VisibilitySteelDetails.PropertyChanged += SettingsChangeed;
            _sas.VisibilityConcreteDetails.PropertyChanged += SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed; 
            _sas.HostedSteelSplitOnEquality.PropertyChanged += SettingsChangeed; 
            _sas.HostedConcreteSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.RebarsSplitOnEquality.PropertyChanged += SettingsChangeed;

            // The rebar view-plane and bar-set option objects are watched in the same way.
            _sas.RebarSettings.ParallelToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.PerpendicularToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.ParallelBarSetsInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.SingleBarInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.CommonDimensioningInView.PropertyChanged += SettingsChangeed;

            //Priority Dimensioning
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            // Runs last, so the nodes exist before the closing refresh inside InitTabs walks them.
            InitTabs();
        }

        /// <summary>
        /// Creates the tab providers, groups them under node providers, each with a title, an
        /// ordered tab list and a tag, and sets a pack URI icon on each. The nodes are appended to
        /// TreeNodes in the order the code adds them.
        /// </summary>
        private void InitTabs()
        {
            CommonDimensioningInViewTabProvider commonDimensioningTab = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensioningRulesTab = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandartCutsTab = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standartCutsTab = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTab = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider splitOnEqualityTab = new MeSlitOnEqualityTabProvider();

            HdCommonDimensioningInViewTabProvider hdCommonDimensioningTab = new HdCommonDimensioningInViewTabProvider();
            HdDimensioningRulesTabProvider hdDimensioningRulesTab = new HdDimensioningRulesTabProvider();
            HdSlitOnEqualityTabProvider hdSplitOnEqualityTab = new HdSlitOnEqualityTabProvider();

            HmCommonDimensioningInViewTabProvider hmCommonDimensioningTab = new HmCommonDimensioningInViewTabProvider();
            HmDimensioningRulesTabProvider hmDimensioningRulesTab = new HmDimensioningRulesTabProvider();
            HmSlitOnEqualityTabProvider hmSplitOnEqualityTab = new HmSlitOnEqualityTabProvider();

            SmartDimensioningTabProvider smartDimensioningTab = new SmartDimensioningTabProvider();

            // Arguments are the node title, its tabs in list order and the node tag. The icon is
            // set on the next line.
            TreeViewNodeProvider tvnp = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>(){commonDimensioningTab,dimensioningRulesTab,nonStandartCutsTab,standartCutsTab,openingsTab,splitOnEqualityTab}, "MainElementGeometry");
            tvnp.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";            
            TreeViewNodeProvider tvnp2 = new TreeViewNodeProvider("Hosted Metal Details", new ObservableCollectionEx<ITreeViewTabProvider>(){hdCommonDimensioningTab,hdDimensioningRulesTab,hdSplitOnEqualityTab}, "HostedNestedDetails");
            tvnp2.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\HostedDetails.png";
            TreeViewNodeProvider tvnp3 = new TreeViewNodeProvider("Hosted Concrete Details", new ObservableCollectionEx<ITreeViewTabProvider>() { hmCommonDimensioningTab, hmDimensioningRulesTab, hmSplitOnEqualityTab }, "HostedNestedMasses");
            tvnp3.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\HostedMasses.png";
            TreeViewNodeProvider tvnp4 = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>(){ smartDimensioningTab }, "SmartDimensions");
            tvnp4.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
            TreeNodes.Add(tvnp);
            TreeNodes.Add(tvnp2);
            TreeNodes.Add(tvnp3);
            TreeNodes.Add(tvnp4);

            RebarParallelAndPerpendicularTabProvider rebarParallelAndPerpendicularTab = new RebarParallelAndPerpendicularTabProvider();
            RebarDimRulesTabProvider rebarDimRulesTab = new RebarDimRulesTabProvider();
            RebarSplitOnEqualityTabProvider rebarSplitOnEqualityTab = new RebarSplitOnEqualityTabProvider();
            RebarParallelBarSetsInViewTabProvider rebarParallelBarSetsTab = new RebarParallelBarSetsInViewTabProvider();
            RebarSingleBarInViewTabProvider rebarSingleBarTab = new RebarSingleBarInViewTabProvider();
            // The tab list order differs from the creation order above: the split-on-equality tab
            // comes last.
            TreeViewNodeProvider tvnp5 = new TreeViewNodeProvider("Rebar Bars", new ObservableCollectionEx<ITreeViewTabProvider>() { rebarParallelAndPerpendicularTab, rebarDimRulesTab, rebarParallelBarSetsTab,rebarSingleBarTab,rebarSplitOnEqualityTab }, "Rebar");
            tvnp5.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\Rebars.png";
            TreeNodes.Add(tvnp5);


            DimensionPriorityTabProvider dimensionPriorityTab = new DimensionPriorityTabProvider();
            TreeViewNodeProvider tvnp6 = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>() { dimensionPriorityTab }, "DimPriority");
            tvnp6.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(tvnp6);

            NotePositioningTabProvider notePositioningTab = new NotePositioningTabProvider();
            TreeViewNodeProvider tvnp7 = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>() { notePositioningTab }, "DimPriority");

            tvnp7.ImageResourceName = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(tvnp7);

            // Fills in the initial tab images. The handler never reads sender or e, so passing
            // nulls is harmless.
            SettingsChangeed(null, null);

        }

        /// <summary>
        /// For each tab, looks up a public method named RefreshTabImages by reflection and, if
        /// there is one, calls it with SAS. Tabs without such a method are skipped by the
        /// null-conditional call.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                
                // Each element of TreeNodes is cast to TreeViewNodeProvider. An element of another
                // type throws, and the outer catch ends the whole walk.
                foreach (TreeViewNodeProvider item in TreeNodes)
                {
                    foreach (var tab in item.TabsProvider)
                    {
                        // The per-tab try lets the remaining tabs still refresh when one throws.
                        // This covers an exception from GetMethod if the name is overloaded, or
                        // one wrapped by Invoke.
                        try
                        {
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });

                        }catch { }

                    }
                }

            }catch { }

        }
    }

    /// <summary>
    /// Tab provider whose outer side image follows the selected dimensioning priority item.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        /// <summary>
        /// Appends a short suffix for the selected item to the base name. For example, a selected
        /// Openings item gives "DimensionPrioritySideOO.png" under TabSide. With no selection, an
        /// Unknown item or an enum value not listed, the base name stays, which matches the
        /// constructor's image. If reading the priorities throws, the inner catch keeps the base
        /// name and the image is still set.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string mname = "DimensionPrioritySide";

                try
                {
                    // Find returns the first item with IsSelected set, or null, so only the first
                    // selected item decides the suffix.
                    var selected = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (selected != null)
                    {
                        switch (selected.Item)
                        {
                            case DimensionableItemType.Unknown:
                                break;
                            case DimensionableItemType.HostedElements:
                                mname += "HE";
                                break;
                            case DimensionableItemType.HostedMasses:
                                mname += "WS";
                                break;
                            case DimensionableItemType.HostedSteelElements:
                                mname += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                mname += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                mname += "HH";
                                break;
                            case DimensionableItemType.CutHole:
                                mname += "PC";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                mname += "TD";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                mname += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                mname += "NC";
                                break;
                            case DimensionableItemType.Rebar:
                                mname += "RB";
                                break;
                        }
                    }
                }
                catch { }


                // Unlike the other providers here, this one replaces the outer (side) image rather
                // than the inner one, built as a full pack URI.
                TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + mname + ".png";
            }
            catch (Exception exc)
            {
            }
        }


    }

    /// <summary>
    /// The constructor sets only the outer image. The inner image is first set by the refresh call
    /// that InitTabs makes.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        /// <summary>
        /// The four side letters are added only when PutNoteUnderlines is on, always in the order
        /// T, B, L, R, and C is added for joined corners either way. For example, underlines on
        /// with Top and Left set plus JoinDimensionCorners gives "NotePositioningTLC.png". With
        /// underlines off and joining on, the result is "NotePositioningC.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                var mname = "NotePositioning";

                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop) mname += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom) mname += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft) mname += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight) mname += "R";
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners) mname += "C";
                mname += ".png";

                // The inner image is a relative path under Resources\Images\SM\Tabs, built from
                // the name above.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + mname;
            }
            catch (Exception exc)
            {
            }
        }
    }

    /// <summary>
    /// Holds two private string fields with the initial values "Main" and "InView".
    /// </summary>
    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";
    }

    /// <summary>
    /// Tab provider whose inner image shows which main-element faces are chosen.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";

        }

        /// <summary>
        /// Adds F, S and B, in that fixed order, for each of Front(), Side() and Back() that
        /// returns true. For example, Front and Back give "CommonDimensioningFB.png", and none
        /// gives "CommonDimensioning.png". If MainElementPriorities throws, the catch leaves the
        /// inner image as it was.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                var mname = "CommonDimensioning";
                if (settings.MainElementPriorities.Front()) mname += "F";
                if (settings.MainElementPriorities.Side()) mname += "S";
                if (settings.MainElementPriorities.Back()) mname += "B";
                mname += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + mname;
                
            }
            catch (Exception exc)
            {
            }
        }
    }

    /// <summary>
    /// Tab provider whose inner image reflects the dimension positioning rule.
    /// </summary>
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        /// <summary>
        /// TopLeft adds TL and NoRule adds NS. Any other rule value keeps the plain
        /// "DimensioningRules.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string mname = "DimensioningRules";

                if(settings.PositioningRule == DimensionPositioningRules.TopLeft) mname += "TL";
                if(settings.PositioningRule == DimensionPositioningRules.NoRule) mname += "NS";

                mname += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + mname;
            }
            catch (Exception exc)
            {
            }
        }
    }

    /// <summary>
    /// Tab provider whose inner image reflects the positioning rule and whether non-standard cuts
    /// are joined.
    /// </summary>
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        /// <summary>
        /// The rule suffix comes before J. For example, TopLeft with JoinNonStandartCuts set gives
        /// "NonStandartCutsTLJ.png", and another rule with joining off gives "NonStandartCuts.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string mname = "NonStandartCuts";

                if (settings.PositioningRule == DimensionPositioningRules.TopLeft) mname += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule) mname += "NS";

                if(settings.JoinNonStandartCuts) mname += "J";

                mname += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + mname;
            }
            catch (Exception exc)
            {
            }
        }
    }
}
