/*
 * Builds Revit extensible-storage schemas named by the constructor argument, with public read and
 * write access and a single map field keyed by Guid.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace PelveZa.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;


        public SchemaFactory(string name)
        {
            _name = name;
        }


        public Schema Create(Guid id)
        {
            // The non-generic overload stores string values under each Guid key.
            return this.Create<string>(id); 
        }

        public Schema Create<T>(Guid id)
        {
            var builder = new SchemaBuilder(id);

            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);

            builder.SetSchemaName(_name);

            // The map's value type comes from T.
            builder.AddMapField("name", typeof(Guid), typeof(T));

            return builder.Finish();
        }
    }
}
