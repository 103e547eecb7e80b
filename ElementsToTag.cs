/*
 * Holds a Revit view, a list of ElementOrLinkedElement entries and a TaggingConfiguration
 * together; all three properties are settable and stay null until assigned.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using RalbeMex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
