/*
 * Tests drive a loaded "uieffect" scene through Host commands, checking dialog visibility,
 * animator triggers, capture counts and the demo's mask handling at Start.
 */
using Coffee.UIExtensions;
using UnityEngine;
using Xunit;

public class UIEffectTests
{
	[Fact]
	public void DialogOpensCapturesClosesAndHides()
	{
		Assert.Null(Host.Load("uieffect", "easy", "tester"));
		Animator animator = Host.dialog.GetComponent<Animator>();
		// Before "open", capture is refused with this message instead of being counted.
		Assert.Equal("the capture button is not shown", Host.Command("capture"));
		Host.Command("open");
		Assert.True(Host.dialog.gameObject.activeSelf);
		Assert.Equal("Open", animator.triggers[0]);
		Host.Command("capture");
		Assert.Equal(1, Host.captured.captures);
		Host.Command("close");
		Assert.Equal("Close", animator.triggers[1]);
		// "close" only fires the trigger; the dialog stays active until "closed" is sent.
		Assert.True(Host.dialog.gameObject.activeSelf);
		Host.Command("closed");
		Assert.False(Host.dialog.gameObject.activeSelf);
	}

	[Fact]
	public void DemoEnablesItsMaskAtStartAndSkipsAMissingOne()
	{
		Assert.Null(Host.Load("uieffect", "easy", "tester"));
		Assert.True(Host.mask.enabled);
		// With no mask assigned, Start must do nothing rather than throw.
		new GameObject("bare").AddComponent<Demo_UIEffect>();
		// One frame runs so Start executes on the new component.
		Engine.Frame();
	}
}
