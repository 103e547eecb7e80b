/*
 * Finds the six outer bounding planes of a Revit element along a set of view-aligned directions,
 * and groups the element's faces by the side they bound. The constructor collects the element's
 * faces for a view into AllFaces. For qualifying elements, when IS_CUTTING_SOLIDS is on, it may
 * also intersect the largest solid with boxes extruded from its largest front and back faces,
 * record the pieces in FrontCuttingPlanes and drop matching faces from AllFaces. GetBoundingPlanes
 * then takes the two extreme points on each axis, locates the faces through them and builds one
 * plane per side, finally letting FrontCuttingPlanes adjust the result. Nearly every step swallows
 * exceptions, so failures show up as null planes or missing faces rather than throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using RalbeMex.Common;
using RalbeMex.Common.Function;
using RalbeMex.Geometry;
using RalbeMex.Geometry.DataClasses;
using RalbeMex.Revit.Extentions.Utilities;
using RalbeMex.Revit.FramingDimensioning.Model;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.GeometryParsing;
using RalbeMex.WorkshopDrawings;
using RalbeMex.ElementUtils.GeometryUtils;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Utils;
using RalbeMex.Utilities.Extensions;

using TextNote = RalbeMex.WorkshopDrawings.TextNote;
using SolidUtils = RalbeMex.Geometry.SolidUtils;

namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.GeometryParsing

{
    public class ElementBoundingPlanes : CutParserBase
    {
        /// <summary>
        /// Shared by every instance: when false, GetViewFaces skips CutSolids and GetBoundingPlanes
        /// skips ApplyFrontViewPlanes, so faces and planes come straight from the element geometry.
        /// </summary>
        public static bool IS_CUTTING_SOLIDS = true;

        /// <summary>
        /// Filled by GetViewFaces, pruned by Cut of faces that match cut-out pieces, then searched
        /// on every axis by GetBoundingPlanes; stays null if collection throws before it is
        /// created.
        /// </summary>
        public List<FaceAndReference> AllFaces;
        public Element Elem;
        public Document Doc;

        public PositionVectors Pv;
        public CopiedGeometryHelper h;
        public Options GeometryOptions;

        /// <summary>
        /// Set only by CutSolids once a usable front/back face pair is found; while null,
        /// ApplyFrontViewPlanes leaves the planes as they are.
        /// </summary>
        public CuttingPlanes FrontCuttingPlanes;

        /// <summary>
        /// Front-view directions and the floor-like flag are computed in CutSolids and reused by
        /// each Cut call.
        /// </summary>
        private PositionVectors pvFront;
        private bool IsFloorLike;

        /// <summary>
        /// Starts as identity and is replaced with the geometry transform in GetViewFaces, which
        /// resets it to identity if that is null; ConvertEdgeP maps points back through its
        /// inverse.
        /// </summary>
        public Transform Transformation = Transform.Identity;

        /// <summary>
        /// Pv is assigned before GetViewFaces, because cutting during face collection builds the
        /// front vectors from it.
        /// </summary>
        public ElementBoundingPlanes(Element el, View v, Transform assemblyTransform = null, bool ShowErrorIfNoSolid = false)
        {
            Elem = el;
            if (el != null)
            {
                Doc = el.Document;
            }
            else
            {
                Doc = v.Document;
            }
            Pv = new PositionVectors(assemblyTransform);
            GetViewFaces(v, ShowErrorIfNoSolid);
        }

        /// <summary>
        /// Builds one ElementSidePlane per side and fills boundingFaces with the faces lying on
        /// each side. Every axis follows the same recipe: the first extreme point gives the
        /// negative side (back, bottom, left) and the second gives the positive side (front, top,
        /// right). The out parameter is always a fresh object, but the returned planes are null if
        /// anything outside the per-axis blocks throws.
        /// </summary>
        public ElementPlanes GetBoundingPlanes(out ElementBoundingFaces boundingFaces)
        {
            boundingFaces = new ElementBoundingFaces();

            ElementPlanes result = null;

            try
            {
                // Faces whose normal is parallel to the front axis, facing either way, ordered
                // along it; these are the candidates for the front or back face.
                List<FaceAndReference> frontAndBackFaces = GetFacesByDirection(Pv.Front);

                ElementSidePlane frontPlane = null;
                ElementSidePlane backPlane = null;

                // Planes through the origin, used only for their normals when filtering corner
                // faces: leftPlaneMain for left/right, topPlaneReal for top/bottom, and
                // topPlaneMain (reassigned below to the front normal) for front/back.
                Plane leftPlaneMain = PlaneUtils.NewPlane(Pv.Left, XYZ.Zero);
                Plane topPlaneMain = PlaneUtils.NewPlane(Pv.Top, XYZ.Zero);

                Plane topPlaneReal = PlaneUtils.NewPlane(Pv.Top, XYZ.Zero);

                topPlaneMain = PlaneUtils.NewPlane(Pv.Front, XYZ.Zero);

                //Front - Back

                try
                {
                    PointAndItem mostDistanceP, mostDistanceP_Front;
                    // Extreme points are found with Transformation applied, so ConvertEdgeP maps
                    // them back before they are tested against faces.
                    EdgeUtils.GetMostDistantPointsByDirection(Doc, AllFaces, Pv.Front, Transformation, out mostDistanceP, out mostDistanceP_Front);

                    // A face of the right orientation that contains the extreme point (within
                    // 0.0001) means the side is a real flat face. Find returns null if no face
                    // contains it, and a null point throws here when candidates exist, which the
                    // catch below turns into both planes of this axis staying null.
                    FaceAndReference backIfaceAndTransform = frontAndBackFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                    FaceAndReference frontIfaceAndTransform = frontAndBackFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));

                    // Flat-face case: the plane passes through that face's origin (flag false),
                    // and every parallel face whose origin lies within 0.01 of it counts as a back
                    // face, so coplanar pieces are gathered together. Example: faces 0 and 0.005
                    // from the plane both qualify; one at 0.02 does not.
                    if (backIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = backIfaceAndTransform.GetOrigin();
                        backPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Back, mostDistanceFaceOrigin), false);
                        boundingFaces.BackFaces = frontAndBackFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(backPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP != null)
                    {
                        backPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Back, mostDistanceP.Point), true);
                        boundingFaces.BackFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                        boundingFaces.BackFaces.ForEach(x => { x.Edge = mostDistanceP; });
                        boundingFaces.BackFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(topPlaneMain).IsAlmostEqualTo(x.GetNormal()));
                    }

                    // Same two cases for the front side, using the second extreme point.
                    if (frontIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = frontIfaceAndTransform.GetOrigin();
                        frontPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Front, mostDistanceFaceOrigin), false);
                        boundingFaces.FrontFaces = frontAndBackFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(frontPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP_Front != null)
                    {
                        frontPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Front, mostDistanceP_Front.Point), true);
                        boundingFaces.FrontFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));
                        boundingFaces.FrontFaces.ForEach(x => { x.Edge = mostDistanceP_Front; });
                        boundingFaces.FrontFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(topPlaneMain).IsAlmostEqualTo(x.GetNormal()));
                    }
                }
                catch { }

                // Top - Bottom
                List<FaceAndReference> topAndBottomFaces = GetFacesByDirection(Pv.Top);

                // Top/bottom repeat the front/back recipe along Pv.Top: the first extreme point
                // gives the bottom plane, the second gives the top, and corner faces are filtered
                // against topPlaneReal.
                ElementSidePlane topPlane = null;
                ElementSidePlane bottomPlane = null;
                try
                {
                    PointAndItem mostDistanceP, mostDistanceP_Front;
                    EdgeUtils.GetMostDistantPointsByDirection(Doc, AllFaces, Pv.Top, Transformation, out mostDistanceP, out mostDistanceP_Front);

                    FaceAndReference bottomIfaceAndTransform = topAndBottomFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                    FaceAndReference topIfaceAndTransform = topAndBottomFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));

                    if (bottomIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = bottomIfaceAndTransform.GetOrigin();
                        bottomPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Bottom, mostDistanceFaceOrigin), false);
                        boundingFaces.BottomFaces = topAndBottomFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(bottomPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP != null)
                    {
                        bottomPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Bottom, mostDistanceP.Point), true);
                        boundingFaces.BottomFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                        boundingFaces.BottomFaces.ForEach(x => { x.Edge = mostDistanceP; });
                        boundingFaces.BottomFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(topPlaneReal).IsAlmostEqualTo(x.GetNormal()));
                    }

                    if (topIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = topIfaceAndTransform.GetOrigin();
                        topPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Top, mostDistanceFaceOrigin), false);
                        boundingFaces.TopFaces = topAndBottomFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(topPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP_Front != null)
                    {
                        topPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Top, mostDistanceP_Front.Point), true);
                        boundingFaces.TopFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));
                        boundingFaces.TopFaces.ForEach(x => { x.Edge = mostDistanceP_Front; });
                        boundingFaces.TopFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(topPlaneReal).IsAlmostEqualTo(x.GetNormal()));
                    }
                }
                catch { }

                // Left - Right
                List<FaceAndReference> rightAndLeftFaces = GetFacesByDirection(Pv.Right);

                // Left/right run along Pv.Right: the first extreme point gives the left plane, the
                // second gives the right, and corner faces are filtered against leftPlaneMain.
                ElementSidePlane leftPlane = null;
                ElementSidePlane rightPlane = null;
                try
                {
                    PointAndItem mostDistanceP, mostDistanceP_Front;
                    EdgeUtils.GetMostDistantPointsByDirection(Doc, AllFaces, Pv.Right, Transformation, out mostDistanceP, out mostDistanceP_Front);

                    FaceAndReference leftIfaceAndTransform = rightAndLeftFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                    FaceAndReference rightIfaceAndTransform = rightAndLeftFaces.Find(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));

                    if (leftIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = leftIfaceAndTransform.GetOrigin();
                        leftPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Left, mostDistanceFaceOrigin), false);
                        boundingFaces.LeftFaces = rightAndLeftFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(leftPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP != null)
                    {
                        leftPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Left, mostDistanceP.Point), true);
                        boundingFaces.LeftFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP.Point), 0.0001));
                        boundingFaces.LeftFaces.ForEach(x => { x.Edge = mostDistanceP; });
                        boundingFaces.LeftFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(leftPlaneMain).IsAlmostEqualTo(x.GetNormal()));
                    }

                    if (rightIfaceAndTransform != null)
                    {
                        XYZ mostDistanceFaceOrigin = rightIfaceAndTransform.GetOrigin();
                        rightPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Right, mostDistanceFaceOrigin), false);
                        boundingFaces.RightFaces = rightAndLeftFaces.FindAll(x => ProjectionUtils.PointProjectionOnPlane(rightPlane.Plane, x.GetOrigin()).DistanceTo(x.GetOrigin()) < 0.01);
                    }
                    else if (mostDistanceP_Front != null)
                    {
                        rightPlane = new ElementSidePlane(PlaneUtils.NewPlane(Pv.Right, mostDistanceP_Front.Point), true);
                        boundingFaces.RightFaces = AllFaces.FindAll(x => x.Face.IsPointOnFace(ConvertEdgeP(mostDistanceP_Front.Point), 0.0001));
                        boundingFaces.RightFaces.ForEach(x => { x.Edge = mostDistanceP_Front; });
                        boundingFaces.RightFaces.RemoveAll(x => x.GetNormal().GetVectorOnPlane(leftPlaneMain).IsAlmostEqualTo(x.GetNormal()));
                    }
                }
                catch { }

                // Sides that could not be resolved are passed as null.
                result = new ElementPlanes(leftPlane, rightPlane, topPlane, bottomPlane, frontPlane, backPlane);
                // With cutting enabled, FrontCuttingPlanes may adjust these planes using the
                // pieces recorded during Cut.
                if (IS_CUTTING_SOLIDS)
                {
                    result = ApplyFrontViewPlanes(result);
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Returns the same ElementPlanes it received; any adjustment is made by FrontCuttingPlanes
        /// on that object, and exceptions are swallowed.
        /// </summary>
        private ElementPlanes ApplyFrontViewPlanes(ElementPlanes result)
        {
            try
            {
                if (FrontCuttingPlanes != null)
                {
                    FrontCuttingPlanes.ApplyFrontViewPlanes(result);
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Keeps faces whose normal equals the direction or its opposite, so both sides of an axis
        /// come back in one list. It then orders them along the direction and drops the faces that
        /// FacesUtilities filters out by the material of Elem.
        /// </summary>
        public List<FaceAndReference> GetFacesByDirection(XYZ searchDirection)
        {
            XYZ searchDirectionNegate = searchDirection.Negate();
            List<FaceAndReference> result = AllFaces.Where(face => (face.GetNormal().IsVectorsEqual(searchDirection)) || (face.GetNormal().IsVectorsEqual(searchDirectionNegate))).ToList();
            result = FacesUtilities.OrderFacesByDirection(Doc, result, searchDirection);
            result = FacesUtilities.FilterOutByMaterial(Elem, result);
            return result;
        }

        public List<FaceAndReference> GetFacesByDirectionSingleSide(XYZ searchDirection)
        {
            List<FaceAndReference> result = AllFaces.Where(face => (false)).ToList();
            result = FacesUtilities.OrderFacesByDirection(Doc, result, searchDirection);
            result = FacesUtilities.FilterOutByMaterial(Elem, result);
            return result;
        }

        /// <summary>
        /// Maps a point from the transformed frame used for extreme points back into the frame in
        /// which faces are tested, using the inverse of Transformation.
        /// </summary>
        public XYZ ConvertEdgeP(XYZ p)
        {
            return Transformation.Inverse.OfPoint(p);
        }

        /// <summary>
        /// Opposite of ConvertEdgeP: applies Transformation to the point.
        /// </summary>
        public XYZ ConvertEdgePPP(XYZ p)
        {
            return Transformation.OfPoint(p);
        }

        /// <summary>
        /// Collects the element's faces for view v into AllFaces, then optionally cuts solids. Does
        /// nothing when v is null; an exception leaves the state as far as it got.
        /// </summary>
        public void GetViewFaces(View v, bool ShowErrorIfNoSolid = false)
        {
            try
            {
                // Options are tied to the view and have references computed, so the faces can be
                // referenced by dimensions; otherwise GeometryOptions stays null.
                if (CopiedGeometryHelper.SM_USE_VIEW_Geometry)
                {
                    GeometryOptions = new Options();
                    GeometryOptions.ComputeReferences = true;
                    GeometryOptions.View = v;
                }
                UIDocument uidoc = new UIDocument(Doc);
                uidoc.RefreshActiveView();

                // The single largest-volume setting is forced off for the CurrentConfigIsT4R_Solid
                // configuration.
                bool UseLargeMaxVolumeIfMultipleSolidsOrOneNotExists = GLOBAL_DIMENSION_SETTINGS.USE_SINGLE_SOLID_WITH_MAX_VOLUME;

                if (GLOBAL_DIMENSION_SETTINGS.CurrentConfigIsT4R_Solid)
                {
                    UseLargeMaxVolumeIfMultipleSolidsOrOneNotExists = false;
                }

                if (v != null)
                {
                    h = new CopiedGeometryHelper(Elem, v, false, UseLargeMaxVolumeIfMultipleSolidsOrOneNotExists);
                    Transformation = h.T;
                    AllFaces = new List<FaceAndReference>();
                    // When h supplies face/transform pairs, each face keeps its own transform;
                    // otherwise every face in h.Faces shares Transformation.
                    if (h.FacesAndTransforms.Any())
                    {
                        h.FacesAndTransforms.ForEach(x => AllFaces.Add(new FaceAndReference(x.Face, x.T)));
                    }
                    else
                    {
                        h.Faces.ForEach(x => AllFaces.Add(new FaceAndReference(x, Transformation)));
                    }

                    // Runs after AllFaces is filled because Cut removes the cut faces from it.
                    CutSolids(v);
                    // A null transform is replaced after cutting so ConvertEdgeP can invert it
                    // later.
                    if (Transformation == null)
                    {
                        Transformation = Transform.Identity;
                    }
                    // Warns only when asked to and no faces remain after cutting.
                    if (AllFaces.Count == 0 & ShowErrorIfNoSolid)
                    {
                        MessageBoxUtilities.ShowMessage1(string.Format("Selected element - {0}; Id - {1} has no planar faces in geometry.\nDimension creation failed.", Elem.Name, Elem.Id), System.Windows.Forms.MessageBoxIcon.Warning, true, false);
                    }
                }
            }
            catch { }
        }

        // CUT SOLIDS METHODS
        private void CutSolids(View v)
        {
            // Cuts only for elements that pass AllowToCutSolids. Front-view directions are derived
            // from Pv, and for floor-like elements they are turned so the cut works on the top and
            // bottom instead.
            if (IS_CUTTING_SOLIDS)
            {
                try
                {
                    if (!AllowToCutSolids()) { return; }

                    pvFront = Model.PositionVectors.GetForntViewPositionVectors(Pv, Model.RevitAssemblyViewType.ElevationFront);

                    IsFloorLike = IsElementFloorLike(Elem);

                    if (IsFloorLike)
                    {
                        pvFront = PositionVectors.RotateFrontToTop(pvFront);
                    }

                    List<FaceAndReference> frontFaces = GetFacesByDirectionSingleSide(pvFront.Front);
                    List<FaceAndReference> backFaces = GetFacesByDirectionSingleSide(pvFront.Back);

                    // Needs a face on both sides; the largest-area face on each side becomes the
                    // main face.
                    if ((frontFaces.Count > 0) && (backFaces.Count > 0))
                    {
                        FaceAndReference mainFrontFace = frontFaces.OrderBy(x => x.Face.Area).Last();
                        FaceAndReference mainBackFace = backFaces.OrderBy(x => x.Face.Area).Last();

                        // Stops without cutting when the vector from the front face origin to the
                        // back face origin points toward pvFront.Front, the reverse of the
                        // expected layout.
                        if (VectorUtils.IsVectorPointingToSide(VectorUtils.GetVector(mainFrontFace.GetOrigin(), mainBackFace.GetOrigin()), pvFront.Front, 0))
                        {
                            return;
                        }

                        // Created before the cuts because each Cut adds its pieces to it; the
                        // front is cut before the back.
                        FrontCuttingPlanes = new CuttingPlanes(mainFrontFace, mainBackFace);

                        Cut(v, pvFront, mainFrontFace, TextNote.PositionType.Front);
                        Cut(v, pvFront, mainBackFace, TextNote.PositionType.Back);
                    }

                }
                catch { }
            }
        }

        /// <summary>
        /// Treats the element as floor-like when its bounding box is wider in both plan directions
        /// than it is tall. Projecting the corners onto the origin planes with normals X and Y
        /// gives the Y extent (areaFront) and the X extent (areaSide); the test X*Y &gt; max(X,Y)*Z
        /// reduces to min(X,Y) &gt; Z. Example: 4 x 3 x 0.5 gives 12 &gt; 2, floor-like; 10 x 0.5 x
        /// 1 gives 5 &gt; 10, not. Any exception gives false.
        /// </summary>
        private bool IsElementFloorLike(Element Elem)
        {
            try
            {
                Plane acrossFront = PlaneUtils.NewPlane(XYZ.BasisX, XYZ.Zero);
                Plane acrossSide = PlaneUtils.NewPlane(XYZ.BasisY, XYZ.Zero);

                BoundingBoxXYZ bb = BoundingBoxUtils.GetBoundingBox(Elem);

                double height = Math.Abs(bb.Min.Z - bb.Max.Z);

                XYZ bbPMinX = ProjectionUtils.PointProjectionOnPlane(acrossFront, bb.Min);
                XYZ bbPMaxX = ProjectionUtils.PointProjectionOnPlane(acrossFront, bb.Max);

                XYZ bbPMinY = ProjectionUtils.PointProjectionOnPlane(acrossSide, bb.Min);
                XYZ bbPMaxY = ProjectionUtils.PointProjectionOnPlane(acrossSide, bb.Max);

                double areaFront = Math.Abs(bbPMinX.Y - bbPMaxX.Y);
                double areaSide = Math.Abs(bbPMinY.X - bbPMaxY.X);

                double areaFrontHeight = Math.Max(areaFront, areaSide) * height;

                if (areaFront * areaSide > areaFrontHeight)
                {
                    return true;
                }
            }
            catch { }

            return false;

        }

        // FRONT VIEW CUT
        private void Cut(View v, PositionVectors pvFront, FaceAndReference mainFrontFace, TextNote.PositionType position)
        {
            // Builds a 1000-sided square in the front-view frame, with its corner 100 left of and
            // 100 below the face center, and extrudes it 100 along the face normal. It intersects
            // that box with the element's largest solid, hands the pieces to FrontCuttingPlanes
            // and drops matching faces from AllFaces. All failures are swallowed.
            try
            {

                XYZ minP = null;
                XYZ maxP = null;

                mainFrontFace.GetFaceMinMax(out minP, out maxP);
                BoundingBoxUtils.FixBBoxMinMax(ref minP, ref maxP);

                XYZ toMax = VectorUtils.GetVector(minP, maxP);

                // The corners po, pt, pr, pb walk up, right, down and back to po, giving the
                // contiguous closed loop that CurveLoop.Create requires.
                XYZ po = mainFrontFace.T.OfPoint(mainFrontFace.Face.GetFaceCenter()) + pvFront.Left * 100 + pvFront.Bottom * 100;
                XYZ pt = po + pvFront.Top * 1000;
                XYZ pr = pt + pvFront.Right * 1000;
                XYZ pb = pr + pvFront.Bottom * 1000;

                List<SolidUtils.SolidAndTransform> solids = new List<SolidUtils.SolidAndTransform>();
                // Solids are read again with GeometryOptions and the one with the largest volume
                // is cut; First throws when there are none, which ends the cut.
                ElementUtils.GeometryUtils.SolidExtensionUtils.GetSolidsAndTransforms(Elem, ref solids, true, GeometryOptions);
                var mainSolid = solids.OrderByDescending(x => x.Solid.Volume).First();

                IList<Autodesk.Revit.DB.Curve> curves = new List<Autodesk.Revit.DB.Curve>();


                // Corners are moved into the solid's own frame so the extrusion meets its
                // untransformed geometry.
                po = mainSolid.T.Inverse.OfPoint(po);
                pt = mainSolid.T.Inverse.OfPoint(pt);
                pr = mainSolid.T.Inverse.OfPoint(pr);
                pb = mainSolid.T.Inverse.OfPoint(pb);

                curves.Add(LineUtils.NewLineBound(po, pt));
                curves.Add(LineUtils.NewLineBound(pt, pr));
                curves.Add(LineUtils.NewLineBound(pr, pb));
                curves.Add(LineUtils.NewLineBound(pb, po));

                CurveLoop baseLoop = CurveLoop.Create(curves);

                // A non-planar face fails the cast, so the direction falls back to the front or
                // back view direction according to position.
                XYZ vectorX = null;
                try
                {
                    vectorX = ((Autodesk.Revit.DB.PlanarFace)mainFrontFace.Face).FaceNormal;
                }
                catch { }

                if (vectorX == null)
                {
                    vectorX = pvFront.Front;

                    if (position == TextNote.PositionType.Back)
                    {
                        vectorX = pvFront.Back;
                    }
                }

                // The extrusion runs 100 from the loop's plane along vectorX.
                Solid cutingSolid = GeometryCreationUtilities.CreateExtrusionGeometry(new List<CurveLoop>() { baseLoop }, vectorX, 100);

                // The intersection keeps only the part of the main solid inside the extruded box;
                // SplitVolumes separates it into disjoint pieces.
                Solid intersection = BooleanOperationsUtils.ExecuteBooleanOperation(mainSolid.Solid, cutingSolid, BooleanOperationsType.Intersect);
               
                FrontCuttingPlanes.AddCutedOutSolids(Autodesk.Revit.DB.SolidUtils.SplitVolumes(intersection), AllFaces, position, IsFloorLike, pvFront);

                // Filter AllFaces
                List<Face> cutedFaces = intersection.GetSolidFaces();
                // Iterating backward lets RemoveAt run without skipping the next face; a face is
                // removed when any face of the intersection matches it edge by edge.
                for (int i = AllFaces.Count - 1; i >= 0; i--)
                {
                    FaceAndReference eachFace = AllFaces[i];
                    if (cutedFaces.Any(x => IsCutedFacesEqual(x, eachFace.Face)))
                    {
                        AllFaces.RemoveAt(i);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Allows cutting only for the two listed category ids, and for the first of them only when
        /// the element is not placed by a curve. A null element gives false, and a null category
        /// throws, which also ends in false.
        /// </summary>
        private bool AllowToCutSolids()
        {
            try
            {
                if (Elem != null)
                {
                    if (Elem.Category.Id.IntOrLong() == -2001320 || Elem.Category.Id.IntOrLong() == -2000151)
                    {
                        if (Elem.Category.Id.IntOrLong() == -2001320 && Elem.Location is LocationCurve)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Wraps IsFacesEqual so that any exception during the comparison counts as no match.
        /// </summary>
        public static bool IsCutedFacesEqual(Face cutedFace, Face face)
        {
            try
            {
                return IsFacesEqual(cutedFace, face);
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Faces match when they have the same, nonzero number of edge loops and every edge of the
        /// first face's first loop has an end-point match among the curves of the other face's
        /// first loop.
        /// </summary>
        public static bool IsFacesEqual(Face face, Face otherFace)
        {
            if ((face.EdgeLoops != null) && (otherFace.EdgeLoops != null) && (face.EdgeLoops.Size == otherFace.EdgeLoops.Size) && (!face.EdgeLoops.IsEmpty))
            {
                EdgeArray src = face.EdgeLoops[0];
                var dest = otherFace.EdgeLoops[0].GetEdgesAsCurves();
                for (int i = 0; i < src.Size; i++)
                {
                    Curve curve = src[i].AsCurve();
                    if (!dest.Any(x => IsCurvesEqual(curve, x)))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Curves match when both end points coincide within IsAlmostEqualTo's tolerance, in the
        /// same or reversed order, so a shared edge traversed in the opposite direction still
        /// matches; the shape between the ends is not compared.
        /// </summary>
        private static bool IsCurvesEqual(Curve curve, Curve otherCurve)
        {
            if (CurveUtils.GetEndPoint(curve, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(otherCurve, 0)) && CurveUtils.GetEndPoint(curve, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(otherCurve, 1)))
            {
                return true;
            }
            if (CurveUtils.GetEndPoint(curve, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(otherCurve, 1)) && CurveUtils.GetEndPoint(curve, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(otherCurve, 0)))
            {
                return true;
            }

            return false;
        }
    }
}
