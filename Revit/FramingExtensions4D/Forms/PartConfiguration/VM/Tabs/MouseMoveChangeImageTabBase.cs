/*
 * Extends the add/remove tree tab with two images, an inner 2D image and an outer 3D image, whose
 * file paths are built from BaseImagePath and BaseImageName. Subclasses set those two fields and
 * then call SetDefaultImages. The mouse-enter command swaps in variant images named by the hovered
 * UiGroupCaption, and the mouse-leave command restores the defaults. Every path goes through
 * GetBaseImagePath, which rewrites the folder according to the global frame host type and whether
 * the steel tool is active, reading both again on each call.
 */
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RalbeMex.Wpf.Extensions.Base;
using RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction;
using RalbeMex.CommonControls.UI.TreeConfiguration.Classes;
using System.Windows.Input;
using System.Xml.Serialization;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
	{
		public int SelectedTypeTabIndex { get; set; }
		/// <summary>
		/// A folder prefix ending in a separator; GetBaseImagePath swaps its leading resource root
		/// before use.
		/// </summary>
		public string BaseImagePath = "";
		public string BaseImageName = "";

		/// <summary>
		/// Passes null add and remove actions to the base.
		/// </summary>
		public MouseMoveChangeImageTabBase() : base(null, null) { }
		public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) :
			base(addTabAction, removeTabAction){ }
		public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
			base(addTabAction, removeTabAction, canAddTab, canRemoveTab){ }

		/// <summary>
		/// Sets both images to their unsuffixed names, for example Tab1_2D.png and Tab1_3D.png.
		/// Must run after the two base fields are set.
		/// </summary>
		public void SetDefaultImages()
		{
			SetSecondaryImage("");
			SetPrimaryImage("");
		}
		private void SetSecondaryImage(string parameter)
		{
			if (!string.IsNullOrWhiteSpace(parameter))
			{
				// For example, BaseImageName "LConnectionTree_Tab2" with parameter "A" gives
				// ...LConnectionTree_Tab2_3D_A.png; a blank or whitespace parameter drops the
				// suffix.
				TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
			}
			else
			{
				TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D" + ".png";
			}
		}
		/// <summary>
		/// Returns BaseImagePath with its resource root swapped by host: non-wall hosts get the
		/// floor metal or floor wood folder depending on the steel tool, wall hosts with the steel
		/// tool get the M folder, and wall hosts without it keep the path unchanged. Replace only
		/// changes paths that contain the root, so any other path comes back as it is.
		/// </summary>
		private string GetBaseImagePath()
		{
			const string notLocalized = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

			// Paths under NonSheathingParts have a different root, so they are matched and
			// replaced against that root instead.
			if (BaseImagePath.Contains("NonSheathingParts"))
			{
				const string nonSheathingParts = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

				if (GLOBAL_STATE.FRAME_HOST_TYPE != E_FRAME_HOST_TYPE.WALL)
				{
					return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(nonSheathingParts, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal") : BaseImagePath.Replace(nonSheathingParts, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
				}
				else if (GLOBAL_STATE.IsSteelTool())
				{
					return BaseImagePath.Replace(nonSheathingParts, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
				}
			}
			else
			{
				if (GLOBAL_STATE.FRAME_HOST_TYPE != E_FRAME_HOST_TYPE.WALL)
				{
					// For example, ...\Resources\Images\Tabs\T\ on a non-wall host with the steel
					// tool becomes ...\Resources\ImagesFloorMetal\Tabs\T\.
					return GLOBAL_STATE.IsSteelTool() ? BaseImagePath.Replace(notLocalized, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal") : BaseImagePath.Replace(notLocalized, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
				}
				else if (GLOBAL_STATE.IsSteelTool())
				{
					return BaseImagePath.Replace(notLocalized, "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
				}
			}

			// Reached in both branches for wall hosts without the steel tool.
			return BaseImagePath;

		}

		/// <summary>
		/// Uses the same naming as SetSecondaryImage, but with _2D, and writes TabInnerImage.
		/// </summary>
		private void SetPrimaryImage(string parameter)
		{
			if (!string.IsNullOrWhiteSpace(parameter))
			{
				TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
			}
			else
			{
				TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D" + ".png";
			}
		}

		#region Commands

		[XmlIgnore]
		public ICommand MouseEnterCommand
		{
			get
			{
				// Created on first read and cached; the setter can replace it. XmlIgnore keeps
				// both commands out of XML serialization.
				return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(
					param => MouseEnter(param)));
			}
			set { _mouseEnterCommand = value; }
		}

		[XmlIgnore]
		public ICommand MouseLeaveCommand
		{
			get
			{
				return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(
					param => MouseLeave(param)));
			}
			set { _mouseLeaveCommand = value; }
		}

		#region Private functions

		/// <summary>
		/// Only a UiGroupCaption argument changes the images. Each of its two image names selects a
		/// suffixed variant, and a blank name falls back to the default for that image. Null or any
		/// other argument type leaves the images as they are, and any exception is swallowed.
		/// </summary>
		private void MouseEnter(object param)
		{
			try
			{
				if (param != null)
				{
					if (param is UiGroupCaption groupCaption)
					{
						if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImage))
						{
							SetPrimaryImage(groupCaption.DisplayImage);
						}
						else
						{
							SetPrimaryImage("");
						}

						if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImageSecondary))
						{
							SetSecondaryImage(groupCaption.DisplayImageSecondary);
						}
						else
						{
							SetSecondaryImage("");
						}
					}
				}
			}
			catch
			{
                //ignored
			}
		}

		/// <summary>
		/// Ignores its argument and restores both default images.
		/// </summary>
		private void MouseLeave(object param)
		{
			SetDefaultImages();
		}

		#endregion

		private ICommand _mouseEnterCommand;
		private ICommand _mouseLeaveCommand;

		#endregion
	}
}
