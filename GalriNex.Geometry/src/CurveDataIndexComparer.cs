/*
 * Lets hash-based collections such as Distinct or HashSet treat CurveData items as equal whenever
 * their Index values match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalriNex.Geometry
{
    public class CurveDataIndexComparer : IEqualityComparer<CurveData>
    {
        public bool Equals(CurveData x, CurveData y)
        {
            return x.Index.Equals(y.Index);
        }

        /// <summary>
        /// Hashes Index alone, so items that Equals matches share a hash code.
        /// </summary>
        public int GetHashCode(CurveData obj)
        {
            return obj.Index.GetHashCode();
        }
    }
}
