namespace GalriNex.Geometry
{
    /// <summary>
    /// A curve's data; Index tells which curve it is.
    /// </summary>
    public class CurveData
    {
        public int Index { get; set; }
    }
}
