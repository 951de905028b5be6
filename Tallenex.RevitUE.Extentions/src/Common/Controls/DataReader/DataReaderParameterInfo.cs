/*
 * Bundles a parameter's type, unit type and display unit type as untyped objects, so callers must
 * cast each back to its real type.
 */
namespace Tallenex.RevitUE.Extentions.Common.Controls.DataReader
{
   public  class DataReaderParameterInfo
    {
       public object parameterType;
       public object unitType;

       public object displayUnitType;
       /// <summary>
       /// Leaves all three fields null until they are assigned.
       /// </summary>
       public DataReaderParameterInfo() { }
       public DataReaderParameterInfo(object parameterType, object unitType, object displayUnitType) {
           this.parameterType = parameterType;
           this.unitType = unitType;
           this.displayUnitType = displayUnitType;
       }
    }
}
