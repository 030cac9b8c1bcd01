/*
 * Checks the shared notice window. showmsg puts the text in label1 and shows the window within the
 * screen. A second showmsg 2 s later makes the window stay up past the first notice's 4 s, and it
 * slides below the screen about 4 s after the second one.
 */
using System.Diagnostics;
using System.Windows.Forms;
using SuperAssistant.ScreenKeyBoard;
using StringResources;
using Xunit;

namespace SuperAssistant.Tests
{
	[Collection("app")]
	public class NoticeTests
	{
		[Fact]
		public void NoticeShowsItsTextAndSlidesAwayFourSecondsAfterTheLast()
		{
			MessageForm notice = GlobalVar.msgbox;
			Stopwatch time = Stopwatch.StartNew();
			App.On(() => notice.showmsg(StringTable.Lookup(5080), "first"));
			Assert.Equal("first", App.On(() => App.Field<Label>(notice, "label1").Text));
			Assert.True(App.On(() => notice.Visible && notice.Bottom <= GlobalVar.screenH && notice.Right <= GlobalVar.screenW));

			App.Until(() => time.ElapsedMilliseconds > 2000, 3000);
			App.On(() => notice.showmsg(StringTable.Lookup(5080), "second"));
			time.Restart();
			Assert.Equal("second", App.On(() => App.Field<Label>(notice, "label1").Text));
			// Past the first notice's 4 s, still in view.
			App.Until(() => time.ElapsedMilliseconds > 2500, 3500);
			Assert.True(App.On(() => notice.Bottom <= GlobalVar.screenH));
			App.Until(() => notice.Top >= GlobalVar.screenH, 5000);
			// The upper bound leaves room for the slide itself after the wait.
			Assert.InRange(time.ElapsedMilliseconds, 3900, 9000);
		}
	}
}
