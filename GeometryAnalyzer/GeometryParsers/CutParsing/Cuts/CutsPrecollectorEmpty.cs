/*
 * Implements ICutsPrecollector by ignoring both inputs and returning the Cuts list, which is empty
 * unless a caller assigns one.
 */
using System.Collections.Generic;
using RalbeMex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalbeMex.GeometryAnalyzer.Models;

namespace RalbeMex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {

        public List<CutInfo> CollectPossibleCuts(
            IParsedElement parsedElement,
            List<FaceInfo> allFacesCur)
        {
            // The same list object is returned on every call, so changes a caller makes to it show
            // up in Cuts.
            return Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

    }
}
