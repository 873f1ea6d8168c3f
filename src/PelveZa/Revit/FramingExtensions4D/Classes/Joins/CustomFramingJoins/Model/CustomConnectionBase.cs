using System.Collections.Generic;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing connection (a block of members), built from its definition.
    /// </summary>
    public class CustomConnectionBase
    {
        public CustomConnectionDefinition Definition { get; set; }
    }

    /// <summary>
    /// The members a custom connection is made of.
    /// </summary>
    public class CustomConnectionDefinition
    {
        public List<CustomConnectionItem> Items { get; set; }
    }

    public class CustomConnectionItem
    {
        public TypeDefinition TypeDefinition { get; set; }
    }

    /// <summary>
    /// The family and type a connection member is placed with.
    /// </summary>
    public class TypeDefinition
    {
        public string FamilyName { get; set; }

        public string TypeName { get; set; }

        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            return new CommonTypeInfoBase { FamilyName = FamilyName, TypeName = TypeName };
        }
    }
}
