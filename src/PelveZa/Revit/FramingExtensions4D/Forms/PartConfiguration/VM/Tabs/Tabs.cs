/*
 * Provides the base for tabs that show a 2D image (TabInnerImage) and a 3D image (TabOutterImage)
 * and swap both while the mouse is over a settings group. Each path is the image folder plus
 * BaseImageName plus a "_2D"/"_3D" part and an optional key suffix. The folder is rewritten at
 * build time from GLOBAL_STATE, by host type and the steel-tool flag. MouseEnterCommand reads a
 * hovered UiGroupCaption's DisplayImage and DisplayImageSecondary as suffixes, and
 * MouseLeaveCommand restores the unsuffixed defaults. Derived providers set the folder and name
 * before calling SetDefaultImages.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Takes all four values as arguments for tabs that need no class of their own. It assigns them
    /// before SetDefaultImages, which reads the image fields.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            TAG = tag;
            DisplayName = displayName;
            this.BaseImagePath = baseImagePath;
            this.BaseImageName = baseImageName;
            this.SetDefaultImages();
        }
    }

    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Joined directly to BaseImageName, so the folder must end with a path separator.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// The paths are rebuilt from GLOBAL_STATE on every call. A later change of host type or
        /// tool shows up only the next time images are set.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Example: BaseImageName "X" and parameter "2" give folder + "X_3D_2.png". An empty or
        /// whitespace parameter gives folder + "X_3D.png".
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Replaces the "\Resources\Images" or "\Resources\NonSheathingParts\Images" part of
        /// BaseImagePath with a variant for floor wood, floor metal or wall metal. Wall with wood
        /// keeps the path unchanged, as does any path that does not contain the default base.
        /// </summary>
        private string GetBaseImagePath()
        {

            var defaultBase = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Chosen by substring, so any folder that mentions NonSheathingParts uses the
            // NonSheathingParts base and its variants.
            if (this.BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultBase = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // Any host other than WallFrame gets a floor folder, metal or wood depending on
                // the steel flag.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    // A wall with the steel tool gets "ImagesM". A wall without it falls through
                    // to the unchanged path at the end.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }
                }
            } 
            else
            {
                // Example: "...\Resources\Images\Tabs\T\" with a floor host and no steel tool
                // becomes "...\Resources\ImagesFloorWood\Tabs\T\".
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(defaultBase, "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                    }
                }
            }
            return this.BaseImagePath;
        }

        /// <summary>
        /// Builds the 2D path the same way as the 3D one, for example "X_2D_1.png", or "X_2D.png"
        /// when there is no key.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created on the first get and then reused. The public setter can replace it.
        /// </summary>
        private ICommand _mouseEnterCommand;

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new WPFStyles.Base.RelayCommandWithRS((param) =>
                      {
                          MouseEnter(param);
                      });
                }
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        private ICommand _mouseLeaveCommand;

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new WPFStyles.Base.RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Acts only on a UiGroupCaption argument. A null or other argument leaves the current
        /// images as they are. Each image is set independently, and an empty key falls back to that
        /// image's default. Any exception is swallowed.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    View.UiGroupCaption setting = param as View.UiGroupCaption;
                    if (setting != null)
                    {
                        if (!string.IsNullOrWhiteSpace(setting.DisplayImage))
                        {
                            SetPrimaryImage(setting.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(setting.DisplayImageSecondary))
                        {
                            SetSecondaryImage(setting.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores its argument and always restores both default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
