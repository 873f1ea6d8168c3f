// Stand-in for Revit's dynamic model update contract (Autodesk.Revit.DB.IUpdater) and the ids and data
// it works with.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum ChangePriority
    {
        Structure,
        FramingAndColumns,
        Annotations
    }

    public class AddInId
    {
        public AddInId(Guid val)
        {
            Value = val;
        }

        public Guid Value { get; }
    }

    public class UpdaterId
    {
        public UpdaterId(AddInId addInId, Guid guid)
        {
            AddInId = addInId;
            Guid = guid;
        }

        public AddInId AddInId { get; }

        public Guid Guid { get; }
    }

    public class UpdaterData
    {
        private readonly ICollection<ElementId> _modified;

        public UpdaterData(Document document, ICollection<ElementId> modifiedElementIds)
        {
            Document = document;
            _modified = modifiedElementIds;
        }

        public Document Document { get; }

        public ICollection<ElementId> GetModifiedElementIds()
        {
            return _modified;
        }
    }

    public interface IUpdater
    {
        void Execute(UpdaterData data);

        string GetAdditionalInformation();

        ChangePriority GetChangePriority();

        UpdaterId GetUpdaterId();

        string GetUpdaterName();
    }
}
