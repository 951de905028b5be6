/*
 * Mutable holder pairing the integer SK with a list of integer ids; construction sets SK to zero
 * and the list to empty.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Tallenex.RevitUE.Extentions.MEP.CompleteSystemElementsWalker
{
    public class PipeFixtureInformation
    {
        public PipeFixtureInformation()
        {
            this.SK = 0;
            this.FixturIdList = new List<int>();
        }

        public int SK;

        public List<int> FixturIdList;
    }
}
