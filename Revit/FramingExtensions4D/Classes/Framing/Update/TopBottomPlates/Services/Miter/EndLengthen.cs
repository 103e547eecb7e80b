/*
 * Describes a plane where a plate end is lengthened, with a type that says how the extension is
 * set and an optional set of serializable settings. An instance is built from a plane, or from a
 * normal and an origin. The plane is readonly after construction, but the type and settings can
 * change later.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        #region Constructors
        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }
        #endregion

        #region Properties
        public EndLengthenType LengthenType;

        public AdditionalSerializableSettingsBase Settings { get; set; }

        public readonly Plane Plane;
        #endregion

        #region Methods
        /// <summary>
        /// Moves the origin along the normal by the distance and returns a new instance there,
        /// marked as lengthened by other elements. For example, origin (0,0,0), normal (0,0,1) and
        /// distance 2 give a plane through (0,0,2).
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            XYZ topPoint = origin + normal * distance;
            return new EndLengthen(normal, topPoint, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Creates the settings container on the first call, so Settings stays null until a value
        /// is stored.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if (Settings == null)
            {
                Settings = new AdditionalSerializableSettingsBase();
            }

            Settings.SetSerializedSetting(key, value);
        }
        #endregion
    }
}
