using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid.Grouping
{
    public class RvtGroup
    {
        /// <summary>
        /// Name of the instance parameter that holds the group ID.
        /// </summary>
        public static string parameterName_GroupId = "Group ID";

        /// <summary>
        /// The family instances of the space's document that lie in this space and carry this group
        /// ID, in document order; an empty list when none match.
        /// </summary>
        public static List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            List<FamilyInstance> groupElements = new List<FamilyInstance>();
            foreach (FamilyInstance instance in new FilteredElementCollector(space.Document).OfClass(typeof(FamilyInstance)))
            {
                if (instance.Space == null || !instance.Space.Id.Equals(space.Id))
                    continue;
                Parameter groupParameter = instance.LookupParameter(parameterName_GroupId);
                if (groupParameter != null && groupParameter.AsString() == groupID)
                    groupElements.Add(instance);
            }
            return groupElements;
        }
    }
}
