/*
 * Gets the family instances of a group in a Revit space for the IGroupingManager interface by
 * handing the lookup to RvtGroup.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid.Grouping;
using Tallenex.RevitUE.Extentions.InsertElements.Grouping;

using GalriNex.Utilities;
using GalriNex.DebugUtilities;

namespace Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid
{
    public class VirtualGridGroupingManager : IGroupingManager
    {
        public List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            // Passes both arguments unchanged and returns RvtGroup's list as is, with no filtering
            // or caching here.
            return RvtGroup.GetGroupElementsVG(space, groupID);
        }
    }
}
