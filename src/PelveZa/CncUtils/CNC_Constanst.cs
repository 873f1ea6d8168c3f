/*
 * Holds three CNC parameter names as public static strings that any code in the program can read.
 */
using System;

namespace PelveZa.CncUtils
{
    public static class CNC_Constanst
    {
        public static string Parameter_CNC_Type = "CNC Type";
        public static string Parameter_CNC_Nailing = "CNC Nailing";
        public static string Parameter_Build_in_Place = "Build in Place";
    }
}
