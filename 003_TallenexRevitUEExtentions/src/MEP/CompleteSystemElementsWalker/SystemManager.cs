using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Electrical;
using GalriNex.ElementUtils.Collectors;
using GalriNex.MEP.MEPElementPropertyModel.Pipe;
using GalriNex.MEP.MEPElementPropertyModel.Fitting;
using GalriNex.MEP.MEPElementPropertyModel.Duct;
using GalriNex.MEP.MEPElementPropertyModel.Terminal;
using GalriNex.MEP.MEPElementPropertyModel.Structure;
using GalriNex.MEP.MEPSystem.CalculationParameters;
using GalriNex.MEP.MEPSystem;
using GalriNex.Utilities;
using Tallenex.Hvac.HydraulicSystem.HydraulicalCalculation;
using Tallenex.Hvac.PressureLoss;
using GalriNex.Module.Revit.PropertyBox;
using Tallenex.Hvac.HydraulicElementProperty;

namespace Tallenex.RevitUE.Extentions.MEP.CompleteSystemElementsWalker
{
    public partial class SystemManager
    {
        /// <summary>
        /// Values are fixed explicitly, so stored or cast integers keep their meaning if members
        /// are reordered; add new states with new numbers.
        /// </summary>
        public enum ConnectionStatus
        {
            /// <summary>
            /// Zero is the default of the enum, so an unset status reads as Empty rather than any
            /// connection.
            /// </summary>
            Empty = 0,
            ConnectedToFittingWithDistribution = 1,
            ConnectedToFittingWithRange = 2,
            ConnectedToClosingFitting = 3,
            EndingFitting = 4
        }
    }
}
