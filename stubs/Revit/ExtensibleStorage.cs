// Stand-in for Revit's Autodesk.Revit.DB.ExtensibleStorage schemas: a builder and the schema it
// finishes, keeping what is set on them.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }

    public enum ContainerType
    {
        Simple,
        Array,
        Map
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public IList<Field> ListFields()
        {
            return new List<Field>(_fields);
        }
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _name;
        private AccessLevel _read = AccessLevel.Public;
        private AccessLevel _write = AccessLevel.Vendor;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel level) => _read = level;

        public void SetWriteAccessLevel(AccessLevel level) => _write = level;

        public void SetSchemaName(string name) => _name = name;

        /// <summary>
        /// Returns nothing, unlike Revit, where AddMapField returns a FieldBuilder for setting
        /// details such as units and documentation.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fields.Add(new Field(fieldName, ContainerType.Map, keyType, valueType));
        }

        /// <summary>
        /// Builds a new Schema without registering it, unlike Revit, where Finish registers the
        /// schema so that Schema.Lookup can find it by its GUID.
        /// </summary>
        public Schema Finish()
        {
            return new Schema(_guid, _name, _read, _write, _fields);
        }
    }
}
