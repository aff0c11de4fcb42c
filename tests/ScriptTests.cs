/*
 * Checks the three scripts by setting Input and Time by hand, calling Update directly without
 * Start, and comparing the resulting transform or field.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Input and Time are static and shared between tests, so each test starts from cleared input,
    /// a time of 1 and a 0.1 step.
    /// </summary>
    public ScriptTests()
    {
        Input.axes.Clear();
        Input.keys.Clear();
        Time.time = 1;
        Time.deltaTime = 0.1f;
    }

    static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 0.001f, $"{actual}");

    [Fact]
    public void WeaponTrailsTheMouseAndBobsAtMostEvery10msWhileMoving()
    {
        var weapon = new NewBehaviourScript();
        Input.axes["Mouse X"] = 5;
        Input.keys.Add("q");
        weapon.Update();
        Assert.Equal(new Vector3(-0.01f, 0, 0), weapon.transform.localPosition);
        Assert.Equal(0, weapon.offsettemp);

        Input.keys.Add("w");
        weapon.Update();
        weapon.Update();
        Assert.Equal(0.8f, weapon.offsettemp, 0.001f);
    }

    [Fact]
    public void CameraYawsThenPitchesUpAndFliesAlongItsForward()
    {
        var camera = new cameraMove();
        Time.deltaTime = 0.5f;
        Input.axes["Mouse X"] = 30;
        Input.axes["Mouse Y"] = 10;
        Input.axes["Vertical"] = 1;
        camera.Update();
        // The expected point is 10 units from the origin at 30 degrees above the X axis: 10 times
        // cos 30 is about 8.66, and 10 times sin 30 is 5.
        Near(new Vector3(8.66f, 5, 0), camera.transform.position);
    }

    [Fact]
    public void SpinnerTurnsByXYZDegreesEachUpdate()
    {
        var spinner = new rotation { y = 45 };
        spinner.Update();
        spinner.Update();
        // Two 45-degree turns about Y make 90 degrees, which moves forward from +Z to +X.
        Near(Vector3.UnitX, spinner.transform.forward);
    }
}
