/*
 * Renames a Revit view to a prefix plus a requested name, optionally retrying numbered variants,
 * and logs a localized warning when the view does not end up with the requested name. It returns
 * false in that case.
 */
using RalbeMex.ElementUtils;
using RalbeMex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RalbeMex.Revit.FramingExtensions4D.Resources.ML;
using Autodesk.Revit.DB;
using System.Text;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && ! string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var newName = name;
                        // Trailing digits are stripped from the base so retries replace an
                        // existing number: "Section 3" gives base "Section ", and later attempts
                        // become "Section 1", "Section 2".
                        var newNameBase = newName;
                        while (newNameBase.Length > 0 && char.IsDigit(newNameBase[newNameBase.Length - 1])) newNameBase = newNameBase.Substring(0, newNameBase.Length - 1);

                        // Allows up to 50 attempts; reading the name back ends the loop once an
                        // attempt took effect.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);
                                if (view.GetViewName() == viewNamePrefix + newName)
                                {
                                    break;
                                }
                                else
                                {
                                    // An empty base, from an all-digit name such as "12", makes
                                    // this index throw, so the catch below yields "121" instead.
                                    if (newNameBase[newNameBase.Length - 1] != ' ') newNameBase = newNameBase + " ";
                                    newName = newNameBase + i.ToString();
                                }
                            }
                            catch
                            {
                                // When renaming throws, the counter is appended directly to the
                                // original name, so "Section 3" becomes "Section 31" on the first
                                // pass.
                                newName = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }

                    // Success is judged against the originally requested name, so a view left with
                    // a numbered fallback name still returns false and is logged.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.View, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));
                        }

                        return false;
                    }
                }
            }
            catch
            {
                //Did not set name
                if (addErrorsToLog)
                {
                    // Any exception, including one from the rename in the non-retry branch, ends
                    // here with the same warning and a false result.
                    AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.View, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                        viewNamePrefix + name));
                }

                return false;
            }

            // Also reached when the view is null or the combined name is blank.
            return true;
        }
    }
}
