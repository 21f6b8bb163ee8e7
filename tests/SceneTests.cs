/*
 * Runs Scene.Main on each argument string and checks that the captured console summary contains
 * the expected fragment. The first number picks the vehicle, and later words act as events.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests
{
    [Theory]
    [InlineData("2", "Vehicle2 CarControls V1 V2; enabled: VehicleStandardInput;")]
    [InlineData("6", "Vehicle6 BikeControls V1 V2; enabled: MotorBikeControl;")]
    [InlineData("10", "Vehicle10 CycleControls V1 V2; enabled: controlHub;")]
    [InlineData("3 finalPos hurdle", "GameCompletePanel; enabled: VehicleStandardInput; playing: winerSoundEffect; kinematic: True; GameComplete: False;")]
    [InlineData("9 wall hurdle finalPos", "V2 GameOverPanel; enabled: controlHub; playing: LoseAudioEffect; kinematic: False; GameComplete: True;")]
    [InlineData("5 0.5 0.25", "turntable: 30")]
    [InlineData("7 V2", "Vehicle7 BikeControls V1;")]
    public void JobRunsThroughTheScene(string args, string expected)
    {
        // GameComplete is static, so a value set by an earlier case would otherwise carry over
        // into this one.
        GamePlayScript.GameComplete = false;
        StringWriter output = new();
        Console.SetOut(output);
        Scene.Main(args.Split(' '));
        Assert.Contains(expected, output.ToString());
    }
}
