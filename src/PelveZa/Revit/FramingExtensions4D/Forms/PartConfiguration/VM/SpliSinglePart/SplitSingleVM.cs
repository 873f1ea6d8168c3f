/*
 * Opens a single modeless, topmost split-part window and tracks it through a static field, so a
 * second open is refused while one exists. Before opening, it restores the last horizontal
 * sheathing direction from an XML settings file. The window is bound to this instance, stores its
 * size and position in a second file, and on closing clears the static field and sends a synthetic
 * Escape key press. Every assignment of the direction is also copied to a static field, so the
 * latest choice is visible without an instance.
 */
using System.Windows;
using System.Windows.Input;
using PelveZa.Revit.WPFStyles.Base;
using WindowsInput.Native;
using WindowsInput;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using PelveZa.Utilities;
using System.Xml.Serialization;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SpliSinglePart
{
    public class SplitSingleVM
    {
        /// <summary>
        /// Static and shared by all instances. Non-null means a window is open, and it is cleared
        /// only in FormClosing.
        /// </summary>
        [XmlIgnore]
        public static SpliSinglePartForm modelessSplitForm;

        [XmlIgnore]
        public static HorizontalSheathingDirection LastPickedHorizontalSheatingPlacementDirection;

        HorizontalSheathingDirection horizontalSheatingPlacementDirection;
        public HorizontalSheathingDirection HorizontalSheatingPlacementDirection { 
            get
            {
                return horizontalSheatingPlacementDirection;
            }
            set
            {
                horizontalSheatingPlacementDirection = value;
                LastPickedHorizontalSheatingPlacementDirection = value;

            }
        }

        public SplitSingleVM()
        {
        }

        /// <summary>
        /// A new command is built on each get. The command parameter must be a Window, or the cast
        /// throws.
        /// </summary>
        [XmlIgnore]
        public ICommand CloseCommand
        {
            get
            {
                return
                    new RelayCommandWithRS(
                    (o) =>
                    {
                        Window w = (Window)o;
                        w.Close();
                    }
                    );
            }
        }

        /// <summary>
        /// Returns false and does nothing if a window already exists. Otherwise it opens a window
        /// and returns true.
        /// </summary>
        public bool ShowSpliPartForm()
        {
            if (!IsFormShowing())
            {
                try
                {
                    // A missing, unreadable or invalid file is swallowed by the empty catch. Only
                    // the direction is copied, and it goes through the setter, so the static
                    // last-picked value is updated too.
                    var settings = Utilities.AppDomainUtils.ApplicationData.DeserializeXml(typeof(SplitSingleVM), "SplitSingleWindowDataSettings.xml") as SplitSingleVM;

                    if (settings != null)
                    {
                        HorizontalSheatingPlacementDirection = settings.HorizontalSheatingPlacementDirection;
                    }
                }
                catch
                {
                }
                modelessSplitForm = new SpliSinglePartForm();
                modelessSplitForm.DataContext = this;
                modelessSplitForm.Title = Ac.Mui.Localization.GetString("globalMessageSelectPartToSplit");

                // The owner and the settings-file binding are applied before Show, so they take
                // effect for the first display.
                Common.UI.RevitOwnerWindowHandler.SetOwner(modelessSplitForm);

                Common.UI.ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(modelessSplitForm, "SplitSingleWindowSettings.xml");

                // Without this handler the static field would stay set and every later
                // ShowSpliPartForm call would return false.
                modelessSplitForm.Closing += FormClosing;
                modelessSplitForm.Topmost = true;
                // The window stays on top but does not take focus when it appears.
                modelessSplitForm.ShowActivated = false;



                modelessSplitForm.Show();
                return true;
            }
            return false;
        }

        public static bool IsFormShowing()
        {
            return modelessSplitForm != null;
        }

       

        /// <summary>
        /// Closing the window raises Closing, so FormClosing does the cleanup.
        /// </summary>
        public void Close()
        {
            if (IsFormShowing())
            {
                modelessSplitForm.Close();
            }
        }

        /// <summary>
        /// The field is cleared before the key press, so an exception from the input simulator,
        /// swallowed below, still leaves the window marked as closed. The Escape press goes to
        /// whatever window has keyboard focus.
        /// </summary>
        public void FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Window form = (Window)sender;
                modelessSplitForm = null;
                InputSimulator sim = new InputSimulator();
                sim.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
            }
            catch
            {
            }
        }

    }
}
