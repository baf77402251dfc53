//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx, in the form Visual Studio generates it.
//------------------------------------------------------------------------------

namespace EnergyControl.Properties
{
    using System;

    /// <summary>
    /// Gives typed, read-only access to the images in the assembly's Resources resource set. Each
    /// property looks its image up by a key equal to the property name and casts the result to
    /// Bitmap.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Created on first use by ResourceManager, then reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null until Culture is set, and a null culture makes each lookup use the current UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Only the static members are used, and the constructor does nothing.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager on the first call, bound to the base name and this assembly.
                // Later calls return the same instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's name, or every image lookup
                    // fails with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EnergyControl.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            // Every property below passes this value to GetObject, so setting it once changes
            // which localized image all callers receive from then on.
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Add_16
        {
            get
            {
                // Looks up the entry for the chosen culture, falling back to the neutral
                // resources. A key missing from the set gives null, which the cast passes through,
                // while an entry that is not a Bitmap makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("Add_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Add_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Add_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArrowDown_32
        {
            get
            {
                object obj = ResourceManager.GetObject("ArrowDown_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArrowUp_32
        {
            get
            {
                object obj = ResourceManager.GetObject("ArrowUp_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BatteryLow
        {
            get
            {
                object obj = ResourceManager.GetObject("BatteryLow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BellGreen_32
        {
            get
            {
                object obj = ResourceManager.GetObject("BellGreen_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BellRed_32
        {
            get
            {
                object obj = ResourceManager.GetObject("BellRed_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bell_grey_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Bell_grey_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bell_orange_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Bell_orange_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckMarkGreen_24
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckMarkGreen_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Check_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Check_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Excel_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Excel_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FastBackwardIcon_24
        {
            get
            {
                object obj = ResourceManager.GetObject("FastBackwardIcon_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FastForwardIcon_24
        {
            get
            {
                object obj = ResourceManager.GetObject("FastForwardIcon_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HardwareFault
        {
            get
            {
                object obj = ResourceManager.GetObject("HardwareFault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MixerFloorHeatV1
        {
            get
            {
                object obj = ResourceManager.GetObject("MixerFloorHeatV1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MixerForward_21
        {
            get
            {
                object obj = ResourceManager.GetObject("MixerForward_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mixer_RadiatorFloorHeating_V1
        {
            get
            {
                object obj = ResourceManager.GetObject("Mixer_RadiatorFloorHeating_V1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mixer_Radiator_V1
        {
            get
            {
                object obj = ResourceManager.GetObject("Mixer_Radiator_V1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OffIndicator_16
        {
            get
            {
                object obj = ResourceManager.GetObject("OffIndicator_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnIndicator_16
        {
            get
            {
                object obj = ResourceManager.GetObject("OnIndicator_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pencil_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Pencil_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Plug1_24
        {
            get
            {
                object obj = ResourceManager.GetObject("Plug1_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The _1 suffix is part of the key, so this property reads only that entry and not a
        /// Refresh_16 entry.
        /// </summary>
        internal static System.Drawing.Bitmap Refresh_16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Refresh_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Restart2_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Restart2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RestartBlue_48
        {
            get
            {
                object obj = ResourceManager.GetObject("RestartBlue_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Restart_22
        {
            get
            {
                object obj = ResourceManager.GetObject("Restart_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SMS_Blue_32
        {
            get
            {
                object obj = ResourceManager.GetObject("SMS_Blue_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScLogo
        {
            get
            {
                object obj = ResourceManager.GetObject("ScLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SkipBackward_24
        {
            get
            {
                object obj = ResourceManager.GetObject("SkipBackward_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SkipForward_24
        {
            get
            {
                object obj = ResourceManager.GetObject("SkipForward_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tool_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Tool_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VentilationDetails3
        {
            get
            {
                object obj = ResourceManager.GetObject("VentilationDetails3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Wind_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Wind_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The property name matches the resource key exactly, leading X included, so renaming
        /// either side alone makes the lookup return null.
        /// </summary>
        internal static System.Drawing.Bitmap X1476237307_trash_bin_24
        {
            get
            {
                object obj = ResourceManager.GetObject("X1476237307_trash_bin_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap X1476272996_unchecked_checkbox_48
        {
            get
            {
                object obj = ResourceManager.GetObject("X1476272996_unchecked_checkbox_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap X1476273000_checked_checkbox_48
        {
            get
            {
                object obj = ResourceManager.GetObject("X1476273000_checked_checkbox_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Keys are matched with case, because IgnoreCase stays false, so a lower-case key such as
        /// this one must keep its spelling.
        /// </summary>
        internal static System.Drawing.Bitmap chart_curve_16
        {
            get
            {
                object obj = ResourceManager.GetObject("chart_curve_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_16
        {
            get
            {
                object obj = ResourceManager.GetObject("copy_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_icon_16
        {
            get
            {
                object obj = ResourceManager.GetObject("copy_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap damperClosed
        {
            get
            {
                object obj = ResourceManager.GetObject("damperClosed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap damperOpen
        {
            get
            {
                object obj = ResourceManager.GetObject("damperOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The whole key, trailing underscores included, must match the resource entry's name.
        /// </summary>
        internal static System.Drawing.Bitmap iconfinder_ic_wind_5803958__1_
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfinder_ic_wind_5803958__1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key keeps its _png suffix. The value returned is still whatever the entry holds,
        /// cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap lock_open_png
        {
            get
            {
                object obj = ResourceManager.GetObject("lock_open_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap priceAware32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("priceAware32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap print_16
        {
            get
            {
                object obj = ResourceManager.GetObject("print_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sun_16
        {
            get
            {
                object obj = ResourceManager.GetObject("sun_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap temp_16
        {
            get
            {
                object obj = ResourceManager.GetObject("temp_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Like every property here, this one calls GetObject on each access rather than keeping
        /// the image in a field.
        /// </summary>
        internal static System.Drawing.Bitmap ventilationRotation
        {
            get
            {
                object obj = ResourceManager.GetObject("ventilationRotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ventilationStop
        {
            get
            {
                object obj = ResourceManager.GetObject("ventilationStop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
