using System;
using System.Drawing;
using System.Windows.Forms;
using SuperAssistant;
using Xunit;

namespace SuperAssistant.Tests
{
	[Collection("app")]
	public class StartTests
	{
		[Fact]
		public void StartParksTheBarOffScreenAndFollowsTheQuickIconFlags()
		{
			Assert.Equal(GlobalVar.screenW, App.On(() => App.Bar.Left));
			Assert.True(App.On(() => App.Field<NotifyIcon>(App.Bar, "quickJoyIcon").Visible));
		}
	}
}
