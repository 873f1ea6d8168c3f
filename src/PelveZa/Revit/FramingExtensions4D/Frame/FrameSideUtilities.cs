using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Frame
{
    /// <summary>
    /// Provides utility methods and extensions for the <see cref="FrameSide"/> enum.
    /// </summary>
    public static class FrameSideUtilities
    {
        /// <summary>
        /// Gets the opposite frame side (Left is converted to Right, and vice-versa)
        /// </summary>
        /// <param name="frameSide">The current frame side</param>
        /// <returns>The opposite opening side</returns>
        public static FrameSide GetOpositeFrameSide(FrameSide frameSide)
        {
            switch (frameSide)
            {
                case FrameSide.Left:
                    return FrameSide.Right;
                case FrameSide.Right:
                    return FrameSide.Left;
                // Every side other than Left and Right, including Center and LeftAndRight, has no
                // opposite here and gives Undefined.
                default:
                    return FrameSide.Undefined;
            }
        }

        /// <summary>
        /// Gets a <see cref="FrameSide"/> value depending on a given string code for this framing side.
        /// </summary>
        /// <param name="sideCode">The side code</param>
        /// <returns>A <see cref="FrameSide"/> enum instance</returns>
        public static FrameSide GetSide(string sideCode)
        {
            // ToUpper uses the current culture and throws on a null code. Lowercase codes such as
            // "ea" still match the cases below.
            sideCode = sideCode.ToUpper(); //Ensures the side code is uppercase.

            switch (sideCode)
            {
                case "R":
                    return FrameSide.Right;
                case "L":
                    return FrameSide.Left;
                case "C":
                    return FrameSide.Center;
                case "S":
                    return FrameSide.Sided;
                case "A":
                    return FrameSide.Automatic;
                // Codes are matched whole, so "EA" and "AHEC" are separate cases and are not read
                // as sequences of single-letter codes.
                case "EA":
                    return FrameSide.ExternalAutomatic;
                case "D":
                    return FrameSide.Distance;
                case "AHEC":
                    return FrameSide.AutomaticSideAndExternalHorizontalCenter;
                // Any code not listed, including an empty string, maps to Undefined instead of
                // throwing.
                default:
                    return FrameSide.Undefined;
            }
        }

        /// <summary>
        /// Checks if a value if a valid opening side value, which can either be Left, Right or both.
        /// </summary>
        internal static bool IsValidOpeningSide(FrameSide openingSide)
        {
            // Sides such as Center, Sided or Automatic are not valid opening sides.
            return (openingSide == FrameSide.Left || openingSide == FrameSide.Right || openingSide == FrameSide.LeftAndRight);
        }

        /// <summary>
        /// Gets a human-readable caption for the current opening side. This is a localized string.
        /// </summary>
        internal static string GetOpeningSideCaption(FrameSide openingSide)
        {
            // Only the three valid opening sides have captions; any other value gets the fixed
            // placeholder text, which is not localized.
            if (openingSide == FrameSide.Left)
                return FramingLocalizationUtils.GetString("globalCaptionHoleOffsetLeft", "");
            else if (openingSide == FrameSide.Right)
                return FramingLocalizationUtils.GetString("globalCaptionHoleOffsetRight", "");
            else if (openingSide == FrameSide.LeftAndRight)
                return FramingLocalizationUtils.GetString("globalCaptionHoleOffsetLeftAndRight", "");
            else return "--No Translation--";
        }

        /// <summary>
        /// Checks if an opening side is allowed on a given required opening side.
        /// </summary>
        /// <param name="requiredOpeningSide">The required opening side</param>
        /// <param name="openingSide">The opening side to check if allowed or not</param>
        public static bool IsOpeningSideAllowed(FrameSide requiredOpeningSide, FrameSide openingSide)
        {
            // Passes on an exact match, or when LeftAndRight is required and the side is Left,
            // Right or LeftAndRight. For example, required LeftAndRight with Left is allowed, but
            // required Left with LeftAndRight is not.
            return (requiredOpeningSide == openingSide || (requiredOpeningSide == FrameSide.LeftAndRight && IsValidOpeningSide(openingSide)));
        }
    }
}
