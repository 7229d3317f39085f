/*
 * Supplies a stick controller's profile views, name, picture and brand from resources in the
 * executing assembly. Views turns a skin ID into a resource namespace, falls back to the default
 * skin when the ID is empty or its resources are invalid, then builds a bitmap view and a grid
 * view.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Saitek.Helpers;
using Saitek.Interfaces;
using Saitek.Branding;

namespace Cyborg_V1_Stick
{
	public class Controller : Saitek.ControllerBase, IProfileDevice
	{
		const string			defaultSkinID	= "_f6295dbe_a666_49ed_ba2c_123bbe7ee467";
		const string			Namespace		= "Cyborg_V1_Stick";
	
		#region Public methods
		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views()
		{
			return Views(defaultSkinID);
		}

		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views(string skinID)
		{
			List<IProfileView>		views		= new List<IProfileView>();

			string					assemblyNamespace = "";

			if (skinID == string.Empty || skinID == null)
			{
				assemblyNamespace	= Namespace + "." + defaultSkinID;
			}
			else
			{
				// Example: skin ID ab-cd becomes Cyborg_V1_Stick._ab_cd, with a leading underscore
				// and hyphens replaced by underscores.
				assemblyNamespace	= Namespace + "._" + skinID.Replace('-', '_');
			}

			ViewInterface			view		= new ViewInterface(Assembly.GetExecutingAssembly(), assemblyNamespace);

			// if valid use that view, else use default
			if (view.IsValidResource == false)
			{
				// The validity check only resets the namespace; the probe view object is not used
				// further.
				assemblyNamespace	= Namespace + "." + defaultSkinID;
			}

			views.Clear();

			// First view is the generic treatment
			IProfileView generic = ViewHelpers.GetInitializedView("BmpView.dll", assemblyNamespace, null, assemblyNamespace + ".Cyborg_V1_Stick.ico");
			// A view that comes back null is skipped, so the returned collection can hold zero,
			// one or two views.
			if (generic != null)
			{
			    generic.BackColor = Color.Black;
				views.Add(generic);
			}

			// Second view is the GridPlusView
			IProfileView gridPlusView = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
			if (gridPlusView != null)
			{
				views.Add(gridPlusView);
			}

			return views.AsReadOnly();
		}

		public override string GetName(string skinID)
		{
			return "Cyborg V.1 Stick";
		}

		public override System.Drawing.Bitmap GetImage1(string skinID)
		{
			Bitmap img;
			string assemblyNamespace = Namespace + "." + defaultSkinID;

			// The base image is kept when the PNG stream is null; the skin ID reaches only this
			// base call.
			img = base.GetImage1(skinID);											// call base 1st
			System.IO.Stream strm = GeneralHelpers.OpenAssemblyStream(assemblyNamespace + ".cyb_v1stick.png", Assembly.GetExecutingAssembly());
			if(strm != null) img = new Bitmap(strm);
			return img;
		}

		public override System.Drawing.Bitmap GetImage2(string skinID)
		{
			return GetImage1(skinID);
		}

		public override Saitek.Branding.Brand GetBranding(string skinID)
		{
			return Saitek.Branding.Brand.Saitek;
		}
		#endregion
	}
}
