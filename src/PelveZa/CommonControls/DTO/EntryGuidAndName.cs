/*
 * Pairs an entry's Guid with its Name; equality and hashing use only Guid, so entries with the
 * same Guid but different names are equal.
 */
using System;

namespace PelveZa.CommonControls.DTO
{
  public class EntryGuidAndName : IEquatable<EntryGuidAndName>
  {
    public string Guid { get; set; }
    public string Name { get; set; }

    public override string ToString() => Name + " - " + Guid;

    public override bool Equals(object obj)
    {
      return Equals(obj as EntryGuidAndName);
    }

    public bool Equals(EntryGuidAndName other)
    {
      return other != null && Guid == other.Guid;
    }

    public override int GetHashCode()
    {
      // A null Guid hashes to zero, consistent with Equals treating two null Guids as equal.
      return Guid?.GetHashCode() ?? 0;
    }
  }
}
