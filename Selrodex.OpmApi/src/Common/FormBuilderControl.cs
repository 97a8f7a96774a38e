/*
 * Models a form-builder field (label, value, name, type, placeholder and a list of options) and
 * provides helpers that read these fields, using a default when a value is null or not set. The
 * option helpers take the value of the selected option and interpret it either as an
 * ECustomFormTrigger name or as the "AvailableForUse" flag.
 */
using System;
using System.Collections.Generic;

namespace Selrodex.OpmApi.Common

{
    public class FormBuilderControl
    {
        public bool required { get; set; }
        public string label { get; set; }
        public string value { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string type { get; set; }

        public string placeholder { get; set; }

        public List<FormBuilderControlOption> values { get; set; }

    }

    public class FormBuilderControlOption
    {
        public string label { get; set; }
        public string value { get; set; }
        public bool selected { get; set; }
    }

    public static class FormBuilderUtility
    {
        /// <summary>
        /// Enum.TryParse accepts a member name or a numeric string. When no option is selected the
        /// empty string fails to parse and the default is returned; a numeric string parses even
        /// when no member has that value.
        /// </summary>
        public static ECustomFormTrigger ReadCustomFormTrigger(FormBuilderControl control,  ECustomFormTrigger defaultValue = ECustomFormTrigger.None)
        {
            string optionString = ReadFormBuilderControlOptionValueString(control.values, "");
            if (Enum.TryParse(optionString, out ECustomFormTrigger retVal))
            {
                return retVal;
            }
            return defaultValue;
        }


        /// <summary>
        /// Only the exact, case-sensitive text "AvailableForUse" yields true; anything else,
        /// including no selection, returns defaultValue, so a default of true always gives true.
        /// </summary>
        public static bool ReadFormBuilderEnabled(FormBuilderControl control, bool defaultValue = false)
        {
            string optionString = ReadFormBuilderControlOptionValueString(control.values, "");
            if (optionString == "AvailableForUse")
            {
                return true;
            }
            return defaultValue;
        }

        public static string ReadFormBuilderControlValueString(FormBuilderControl control, string defaultValue = "")
        {
            string retVal = defaultValue;
            if (control.value != null)
            {
                retVal = control.value;
            }
            return retVal;

        }

        public static String ReadFormBuilderControlLabelString(FormBuilderControl control, String defaultValue = "")
        {
            String retVal = defaultValue;
            if (control.label != null)
            {
                retVal = control.label;
            }
            return retVal;

        }


        /// <summary>
        /// Scans every option without stopping, so when several are selected the last one wins.
        /// With no selected option the default is returned.
        /// </summary>
        private static string ReadFormBuilderControlOptionValueString(List<FormBuilderControlOption> options, string defaultValue)
        {
            string retVal = defaultValue;
            foreach (FormBuilderControlOption option in options)
            {
                if (option.selected == true)
                {
                    retVal = option.value;
                }
            }
            return retVal;

        }
    }
}
