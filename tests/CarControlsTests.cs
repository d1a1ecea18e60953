/*
 * Feeds text lines to Program.Main through a redirected console and checks the printed frame lines
 * for the torque, steering, pitch and centre of mass expected from given axis values.
 */
using System;
using System.IO;
using Xunit;

public class CarControlsTests {
	static string[] Run (string input) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		// Empty entries are dropped so the trailing newline adds no blank frame.
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void DriveSetsFrontTorqueAndPitch () {
		// Vertical 0.5 times ForwardTorque 200 is expected to give 100 on each front wheel.
		Assert.StartsWith("torque 100 100 steer 0 0 pitch 1.25 ", Run("0.5 0\n")[0]);
	}

	[Fact]
	public void SteerFollowsBothBranches () {
		string[] lines = Run("0 0.5\n-1 -1\n");
		Assert.Contains("steer 15 15 ", lines[0]);
		Assert.Contains("steer -30 -30 ", lines[1]);
	}

	[Fact]
	public void ReleaseZeroesTorqueAndSteeringButKeepsPitch () {
		Assert.StartsWith("torque 0 0 steer 0 0 pitch 1.5 ", Run("1 1\n0 0\n")[1]);
	}

	[Fact]
	public void CentreOfMassComesFromItsObject () {
		Assert.EndsWith("centre (0, -0.5, 0.3)", Run("0 0\n")[0]);
	}
}
