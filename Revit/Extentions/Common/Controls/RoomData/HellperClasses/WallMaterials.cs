/*
 * Looks up the material on each layer of a wall type's compound structure and returns one
 * material's name, writing its id through the ref parameter. The interior method returns the last
 * layer that resolves to a Material, and the exterior method returns the first, both in the order
 * GetLayers gives. Each layer id is resolved through CollectorUtils.GetElement, and layers that do
 * not resolve to a Material are skipped.
 */
using Autodesk.Revit.DB;
using RalbeMex.ElementUtils;
using System.Collections;
using System.Collections.Generic;
using RalbeMex.Utilities.Extensions;

namespace RalbeMex.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {
        /// <summary>
        /// Walks every layer with no early exit, so a later material replaces an earlier one; for
        /// layers A, B, C where only A and B resolve to materials, B is returned.
        /// </summary>
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Material oMaterial = null;
            if (oWall.WallType != null)
            {
                CompoundStructure oCS = oWall.WallType.GetCompoundStructure();
                if (oCS != null)
                {
                    IList<CompoundStructureLayer> oCSLs = oCS.GetLayers();
                    if (oCSLs != null)
                    {
                        var enm = oCSLs.GetEnumerator();
                        while (enm.MoveNext())
                        {
                            CompoundStructureLayer oCSL = enm.Current;
                            var element = CollectorUtils.GetElement(oWall.Document, oCSL.MaterialId.IntOrLong());
                            if (element is Material material)
                            {
                                oMaterial = material;
                            }
                        }
                    }
                }
            }

            // With no type, no compound structure or no material layer, the result is an empty
            // string and id keeps the caller's value.
            if (oMaterial == null)
                return "";
            id = oMaterial.Id.IntOrLong();
            return oMaterial.Name;
        }

        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Material oMaterial = null;
            if (oWall.WallType != null)
            {
                CompoundStructure oCS = oWall.WallType.GetCompoundStructure();
                if (oCS != null)
                {
                    IList<CompoundStructureLayer> oCSLs = oCS.GetLayers();
                    if (oCSLs != null)
                    {
                        var enm = oCSLs.GetEnumerator();
                        while (enm.MoveNext())
                        {
                            CompoundStructureLayer oCSL = enm.Current;
                            var element = CollectorUtils.GetElement(oWall.Document, oCSL.MaterialId.IntOrLong());
                            if (element is Material material)
                            {
                                oMaterial = material;
                                // Stopping at the first resolved material is the only difference
                                // from the interior lookup; for layers A, B, C where only A and B
                                // resolve to materials, A is returned.
                                break;
                            }
                        }
                    }
                }
            }

            if (oMaterial == null)
                return "";
            id = oMaterial.Id.IntOrLong();
            return oMaterial.Name;
        }


    }
}
