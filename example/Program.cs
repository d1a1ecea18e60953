// Does the engine's part: sets the car up as its scene would, then plays a frame per input line.
using System;
using UnityEngine;

public class Program {
	public static void Main () {
		CarControls controls = new CarControls();
		controls.gameObject = new GameObject();
		controls.gameObject.rigidbody = new Rigidbody();
		controls.CenterOfMass = new GameObject();
		controls.CenterOfMass.transform.localPosition = new Vector3(0, -0.5f, 0.3f);
		controls.FR = new WheelCollider();
		controls.FL = new WheelCollider();
		controls.EngineAudio = new AudioSource();
		controls.ForwardTorque = 200;
		controls.TurnSpeed = 30;
		// Start is sent only after every field above is set, and the centre-of-mass test expects
		// it to copy CenterOfMass's local position onto the car's rigidbody.
		controls.SendMessage("Start");

		string line;
		while ((line = Console.ReadLine()) != null) {
			// Each line must hold two space-separated numbers, vertical axis first; a shorter line
			// or non-numeric text throws and ends the run.
			string[] axes = line.Split(' ');
			Input.Axes["Vertical"] = float.Parse(axes[0]);
			Input.Axes["Horizontal"] = float.Parse(axes[1]);
			// One input line makes one frame, with Update before FixedUpdate.
			controls.SendMessage("Update");
			controls.SendMessage("FixedUpdate");
			Console.WriteLine("torque " + controls.FL.motorTorque + " " + controls.FR.motorTorque
				+ " steer " + controls.FL.steerAngle + " " + controls.FR.steerAngle
				+ " pitch " + controls.EngineAudio.pitch + " centre " + controls.Car.rigidbody.centerOfMass);
		}
	}
}
