/// <summary>
/// Checks that the AnimationOrTween enums keep fixed integer values: Direction runs from -1 to 1,
/// each DisableCondition shares the value of its Direction, EnableCondition starts at DoNothing,
/// and Trigger keeps its fourteen names in declared order.
/// </summary>
public class AnimationOrTweenTests
{
    [Xunit.Fact]
    public void EnumValuesKeepTheirContract()
    {
        Xunit.Assert.Equal(new[] { -1, 0, 1 }, new[] { (int)AnimationOrTween.Direction.Reverse, (int)AnimationOrTween.Direction.Toggle, (int)AnimationOrTween.Direction.Forward });

        // Each DisableCondition must equal the Direction it matches (Reverse -1, Toggle with
        // DoNotDisable 0, Forward 1), so a cast between the two keeps its meaning.
        Xunit.Assert.Equal((int)AnimationOrTween.Direction.Reverse, (int)AnimationOrTween.DisableCondition.DisableAfterReverse);
        Xunit.Assert.Equal((int)AnimationOrTween.Direction.Toggle, (int)AnimationOrTween.DisableCondition.DoNotDisable);
        Xunit.Assert.Equal((int)AnimationOrTween.Direction.Forward, (int)AnimationOrTween.DisableCondition.DisableAfterForward);

        Xunit.Assert.Equal(AnimationOrTween.EnableCondition.DoNothing, default(AnimationOrTween.EnableCondition));
        Xunit.Assert.Equal(1, (int)AnimationOrTween.EnableCondition.EnableThenPlay);

        // GetNames lists by value, so this fails when a member moves or takes a value of its own.
        Xunit.Assert.Equal(new[] { "OnClick", "OnHover", "OnPress", "OnHoverTrue", "OnHoverFalse", "OnPressTrue", "OnPressFalse",
                                   "OnActivate", "OnActivateTrue", "OnActivateFalse", "OnDoubleClick", "OnSelect", "OnSelectTrue", "OnSelectFalse" },
                           System.Enum.GetNames(typeof(AnimationOrTween.Trigger)));
        // With fourteen names, 13 on the last one fits values counted from 0 in declared order.
        Xunit.Assert.Equal(13, (int)AnimationOrTween.Trigger.OnSelectFalse);
    }
}
