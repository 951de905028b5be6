/*
 * Names five connection states nested in SystemManager, with fixed integer values zero to four.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using GalriNex.Utilities;

namespace Tallenex.RevitUE.Extentions.MEP.CompleteSystemElementsWalker
{
    public partial class SystemManager
    {
        public enum ConnectionStatus
        {
            /// <summary>
            /// Being zero, Empty is the default for any unassigned ConnectionStatus field.
            /// </summary>
            Empty = 0,
            ConnectedToFittingWithDistribution = 1,
            ConnectedToFittingWithRange = 2,
            ConnectedToClosingFitting = 3,
            EndingFitting = 4
        }
    }
}
