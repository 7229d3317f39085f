/*
 * Uses xUnit to check that the Controller plug-in gives the same two views for a null, empty,
 * unknown or default skin ID, and that it gives its name, Saitek brand and 64 by 128 pictures.
 * Each test builds its own Controller, so the tests share no state.
 */
using System.Drawing;
using System.Linq;
using Cyborg_V1_Stick;
using Saitek.Branding;
using Saitek.Helpers;
using Xunit;

namespace Tests
{
	public class ControllerTests
	{
		/// <summary>
		/// Expected resource namespace of the default skin; the icon name asserted below adds
		/// ".Cyborg_V1_Stick.ico" to it.
		/// </summary>
		const string defaultNamespace = "Cyborg_V1_Stick._f6295dbe_a666_49ed_ba2c_123bbe7ee467";

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		[InlineData("unknown-skin")]
		[InlineData("f6295dbe-a666-49ed-ba2c-123bbe7ee467")]
		public void ViewsShowTheDefaultSkin(string skinID)
		{
			Controller controller = new Controller();
			// A null skin ID goes to the parameterless Views overload, and other IDs to
			// Views(skinID); the cast throws if any view is not a ProfileView.
			ProfileView[] views = (skinID == null ? controller.Views() : controller.Views(skinID)).Cast<ProfileView>().ToArray();
			Assert.Equal(2, views.Length);
			Assert.Equal("BmpView.dll", views[0].ViewFile);
			Assert.Equal(defaultNamespace, views[0].ResourceNamespace);
			Assert.Equal(defaultNamespace + ".Cyborg_V1_Stick.ico", views[0].IconResource);
			// In the stub library a ProfileView starts with Color.Empty, so the controller must
			// set Black; an ARGB-built black would not equal Color.Black.
			Assert.Equal(Color.Black, views[0].BackColor);
			Assert.Equal("GridPlusView.dll", views[1].ViewFile);
		}

		[Fact]
		public void DeviceGivesItsNameBrandAndPicture()
		{
			Controller controller = new Controller();
			Assert.Equal("Cyborg V.1 Stick", controller.GetName(""));
			Assert.Equal(Brand.Saitek, controller.GetBranding(""));
			Assert.Equal(new Size(64, 128), controller.GetImage1("").Size);
			// The unknown skin must still give a 64 by 128 picture.
			Assert.Equal(new Size(64, 128), controller.GetImage2("unknown-skin").Size);
		}
	}
}
