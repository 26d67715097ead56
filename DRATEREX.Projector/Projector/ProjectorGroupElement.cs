/*
 * Models a named group of projector view elements with a unique, sequential ID. The constructor
 * fixes the ID and an initial name, both drawn from one static counter shared by every group.
 * CheckName normalises names for both the constructor and SetName. Group identity for comparisons
 * rests on GroupID rather than Name.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector
{
    public sealed class ProjectorGroupElement
    {
        public const string DefGroupName = "Group";
        public const int MAXNAMELEN = 40;

        /// <summary>
        /// Holds the member views; the list instance can only be replaced from inside this class,
        /// though callers may add to or remove from it.
        /// </summary>
        public List<ProjectorViewElement> ViewElements { get; private set; } = new List<ProjectorViewElement>();
        /// <summary>
        /// Static across all groups and raised by one in each constructor, so a later group always
        /// gets a higher number.
        /// </summary>
        public static int NextGroupID { get; private set; } = 1;
        public event EventHandler NameChanged;

        public string Name { get; private set; }

        public string GroupID { get; }

        public string GroupIDSerial { get; set; } = string.Empty;

        public ProjectorGroupElement(string name)
        {
            // Captured before CheckName because CheckName turns a blank name into "Group", which
            // would otherwise look like a name the caller supplied.
            bool dfName = name == null || name.Trim() == string.Empty;
            name = CheckName(name);
            // A blank name with counter 3 gives "Group3", and the ID set below becomes "G3".
            Name = dfName ? string.Format(name + "{0}", NextGroupID) : name;
            GroupID = "G" + NextGroupID++;
        }
        public override string ToString()
        {
            return Name;
        }
        public void SetName(string name)
        {
            // Blank names are ignored rather than reset to the default, so Name keeps its previous
            // value and no event fires.
            if (name == null || name.Trim() == string.Empty)
                return;

            Name = CheckName(name);

            // Fires even when the normalised name equals the current one.
            NameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A name longer than 40 characters is cut to 40, and then any trailing spaces exposed by
        /// the cut are removed.
        /// </summary>
        private string CheckName(string name)
        {
            if (name == null || name.Trim().Length == 0)
                name = DefGroupName;
            else
            {
                name = name.Trim();
                if (name.Length > MAXNAMELEN)
                    name = name.Substring(0, MAXNAMELEN).TrimEnd();
            }
            return name;
        }

        public bool IsSameGroupID(ProjectorGroupElement grp)
        {
            if (grp == null)
                return false;
            // Ordinal comparison of the IDs, so two groups with the same Name but different IDs
            // are not the same group.
            return this.GroupID.Equals(grp.GroupID);
        }

    }
}
