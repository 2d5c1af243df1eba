// Stand-in for Unity's engine (UnityEngine, Unity 4 API): the components, maths and services that the
// game's scripts call, each in its plainest working form. The physics has no collisions and no gravity.
using System;

namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 v3Right = Vector3.right, v3Up = Vector3.up, v3Forward = Vector3.forward;

		public Vector3 position { get; set; }
		public Vector3 right { get { return v3Right; } }
		public Vector3 up { get { return v3Up; } }
		public Vector3 forward { get { return v3Forward; } }

		// Turns the object by an angle in degrees about one of its own axes.
		public void Rotate (Vector3 axis, float angle)
		{
			Vector3 v3Axis = v3Right * axis.x + v3Up * axis.y + v3Forward * axis.z;
			v3Axis.Normalize();
			v3Right = Turn(v3Right, v3Axis, angle);
			v3Up = Turn(v3Up, v3Axis, angle);
			v3Forward = Turn(v3Forward, v3Axis, angle);
		}

		static Vector3 Turn (Vector3 v3, Vector3 v3Axis, float fltAngle)
		{
			float fltCos = (float)Math.Cos(fltAngle * Math.PI / 180), fltSin = (float)Math.Sin(fltAngle * Math.PI / 180);
			Vector3 v3Cross = new Vector3(v3Axis.y * v3.z - v3Axis.z * v3.y, v3Axis.z * v3.x - v3Axis.x * v3.z, v3Axis.x * v3.y - v3Axis.y * v3.x);
			return v3 * fltCos + v3Cross * fltSin + v3Axis * (Vector3.Dot(v3Axis, v3) * (1 - fltCos));
		}
	}

	public class Rigidbody : Component
	{
		const float fltDamping = 0.92f, fltSleepSpeed = 0.05f;
		Vector3 v3Velocity, v3Spin;
		bool blnSleeping;

		public Vector3 position {
			get { return transform.position; }
			set { transform.position = value; }
		}

		public void AddForce (Vector3 force)
		{
			v3Velocity = v3Velocity + force * Host.fltStep;
			blnSleeping = false;
		}

		// The spin is kept about the body's own axes, in radians a second.
		public void AddRelativeTorque (Vector3 torque)
		{
			v3Spin = v3Spin + torque * Host.fltStep;
			blnSleeping = false;
		}

		public bool IsSleeping ()
		{
			return blnSleeping;
		}

		// One fixed step: moves, turns and slows the body; once slow enough it sleeps until the next push.
		internal void Step ()
		{
			if (blnSleeping)
				return;
			transform.position = transform.position + v3Velocity * Host.fltStep;
			float fltSpin = v3Spin.magnitude;
			if (fltSpin > 0)
				transform.Rotate(v3Spin, (float)(fltSpin * Host.fltStep * 180 / Math.PI));
			v3Velocity = v3Velocity * fltDamping;
			v3Spin = v3Spin * fltDamping;
			if (v3Velocity.magnitude < fltSleepSpeed && v3Spin.magnitude < fltSleepSpeed) {
				blnSleeping = true;
				v3Velocity = v3Spin = new Vector3(0, 0, 0);
			}
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class Renderer : Component
	{
		// Visible while the object lies in a fixed view that looks straight down from the object named
		// Camera, 60 degrees wide.
		public bool isVisible {
			get {
				GameObject camera = GameObject.Find("Camera");
				if (!camera)
					return false;
				Vector3 v3 = transform.position - camera.transform.position;
				return v3.y < 0 && Math.Sqrt(v3.x * v3.x + v3.z * v3.z) <= -v3.y * Math.Tan(Math.PI / 6);
			}
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public void Normalize ()
		{
			float fltLength = magnitude;
			if (fltLength > 0)
				this = this * (1 / fltLength);
		}

		public static float Dot (Vector3 lhs, Vector3 rhs)
		{
			return lhs.x * rhs.x + lhs.y * rhs.y + lhs.z * rhs.z;
		}

		public static Vector3 Lerp (Vector3 from, Vector3 to, float t)
		{
			return from + (to - from) * Math.Clamp(t, 0, 1);
		}
	}

	public static class Mathf
	{
		public static float Abs (float f)
		{
			return Math.Abs(f);
		}
	}

	public static class Random
	{
		static System.Random rnd = new System.Random();

		public static float value { get { return (float)rnd.NextDouble(); } }
	}

	public static class Time
	{
		public static float time { get { return (float)Host.dblTime; } }
		public static float deltaTime { get { return Host.fltStep; } }
	}

	public static class Application
	{
		public static int loadedLevel { get { return Host.intLoadedLevel; } }

		// Takes effect at the end of the frame.
		public static void LoadLevel (int index)
		{
			Host.intNextLevel = index;
		}

		public static void Quit ()
		{
			Host.blnQuit = true;
		}

		public static void OpenURL (string url)
		{
			Host.strURL = url;
			Console.WriteLine("Open URL: " + url);
		}
	}

	public enum ScreenOrientation { Unknown, Portrait }

	public static class Screen
	{
		public static int sleepTimeout;
		public static ScreenOrientation orientation;
	}

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key)
		{
			return Host.setKeys.Contains(key);
		}
	}
}
