/*
 * Checks rule parameter values entered by the user and returns a localized error message, or null
 * when the value is accepted. Each check reads the value with a fixed fallback and treats a result
 * equal to that fallback as non-numeric input. Later checks overwrite earlier messages, so the
 * last failing check decides what is returned. Exceptions are swallowed, and the message keeps
 * whatever it held when the throw happened.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

using PelveZa.Utilities;
using System;
using Ac.Mui;

namespace PelveZa.Revit.FramingExtensions4D.Classes
{
  public static class Validator
  {
    /// <summary>
    /// Returns null for a non-negative numeric value; the number returned by the private overload
    /// is discarded.
    /// </summary>
    public static string ValidateDoubleValuePossitive(Document doc, RuleParameterExtended rp)
    {
      string error = null;

      try
      {
        ValidateDoubleValuePossitive(doc, rp, out error); 
      }
      catch { }

      return error;
    }

    public static string ValidateDouble(Document doc, RuleParameterExtended rp)
    {
      string error = null;

      try
      {
        ValidateDouble(doc, rp, out error);
      }
      catch { }

      return error;
    }

    private static double ValidateDoubleValuePossitive(Document doc, RuleParameterExtended rp, out string error)
    {
      error = null;
      double valueIfErrorOccrure = -9.912399e+06;

      double val =  rp.GetValueDoubleFromDoubleForValidation(doc, valueIfErrorOccrure);

      if (PelveZa.Utilities.DoubleUtilities.IsDoublesEqual(val, valueIfErrorOccrure))
      {
        error = Localization.GetString("messageEnterNumericValue");
      }

      // The fallback is itself negative, so a failed read also meets this check, and the
      // positive-value message replaces the numeric one.
      if (val < 0)
      {
        error = Localization.GetString("messageEnterPossitiveNumericValue");
      }

      return val;
    }

    private static double ValidateDouble(Document doc, RuleParameterExtended rp, out string error)
    {
      error = null;
      double valueIfErrorOccrure = -9.912399e+06;

      double val = rp.GetValueDoubleFromDoubleForValidation(doc, valueIfErrorOccrure);

      if (PelveZa.Utilities.DoubleUtilities.IsDoublesEqual(val, valueIfErrorOccrure))
      {
        error = Localization.GetString("messageEnterNumericValue");
      }

      return val;
    }

    public static string ValidateAngle(Document doc, RuleParameterExtended rp)
    {
      string error = null;

      try
      {
        double valueIfErrorOccrure = -9.912399e+06;

        double val = rp.GetAngleValueDoubleFromDoubleOfFractional(doc, valueIfErrorOccrure);

        if (PelveZa.Utilities.DoubleUtilities.IsDoublesEqual(val, valueIfErrorOccrure))
        {
          error = Localization.GetString("messageEnterNumericValue");
        }

        if (val < 0)
        {
          error = Localization.GetString("messageEnterPossitiveNumericValue");
        }

        // The value is in radians and PI/2 is 90 degrees, so 2.0 is rejected while 1.0 (about 57
        // degrees) passes.
        if (PelveZa.Utilities.DoubleUtilities.IsMoreOrEqual(val, Math.PI / 2))
        {
          error = Localization.GetString("messageValueMustBeBetween0And90Degree");
        }

      }
      catch { }

      return error;
    }
  }

}
