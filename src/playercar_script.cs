/*
 * Drives the player car from the shared Constant_Init inputs and tracks its laps along a waypoint
 * route. Awake gathers the waypoints from the container's descendant transforms before Update uses
 * them. Each Update derives engine RPM from the front wheels, shifts gears, advances the current
 * waypoint, and sets torque, steering and the speed label. A car that falls too low is put back at
 * its current waypoint. Once enough checkpoints are crossed, Update stops driving and starts a
 * one-time coroutine that brakes and freezes the car.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class playercar_script : MonoBehaviour
{
	public Texture whiteTex;
	public Texture redTex;
	public Texture blueTex;
	public Texture blackTex;
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public float[] GearRatio;
	public int CurrentGear = 0;
	public float EngineRPM = 0.0f;
	public GameObject waypointContainer;
	private List<Transform> waypoints;
	public int currentWaypoint = 0;
	private int playerCheckpointCrossed;
	private GUIText laplabel;
	private GUIText speedlabel;
	private Joystick joystick_try ;
	private Transform thisTransform;
	private bool invokeOnceForStoping = true;

	public static float EngineTorque = 900.0f;
	public static float MaxEngineRPM = 4000.0f;
	public static float MinEngineRPM = 1500.0f;
	public void Awake()
	{
		GetWaypoints();
		
		// Other scripts read this shared count, so it has to be set after GetWaypoints fills the
		// list.
		Constant_Init.wayPointCount = waypoints.Count;
		print ("WayPointCount="+Constant_Init.wayPointCount);
		
	} 
	public void  Start (){
		
		// Adjust center of mass vertically, to help prevent the car from rolling
		const float  k_CentreOffsetY = -1.5f;
		Vector3 centerOfMass = rigidbody.centerOfMass;
		centerOfMass.y = k_CentreOffsetY;
		rigidbody.centerOfMass = centerOfMass;
		rigidbody.AddRelativeForce (Vector3.forward*10);
		
		laplabel = (GUIText)GameObject.Find("laplabel").GetComponent(typeof(GUIText));
		speedlabel = (GUIText)GameObject.Find("speedlabel").GetComponent(typeof(GUIText));
		thisTransform = transform;
		
		// Values 0 to 3 pick a paint texture; any other value keeps the material's own texture.
		if(Constant_Init.selectedColor == 0)
			renderer.material.SetTexture("_MainTex",whiteTex);
		else if(Constant_Init.selectedColor == 1)
			renderer.material.SetTexture("_MainTex",redTex);
		else if(Constant_Init.selectedColor == 2)
			renderer.material.SetTexture("_MainTex",blueTex);
		else if(Constant_Init.selectedColor == 3)
			renderer.material.SetTexture("_MainTex",blackTex);
		
		
	}
	
	
	public void  GetWaypoints (){
		
		Object[] objects = waypointContainer.GetComponentsInChildren(typeof(Transform));
		waypoints = new List<Transform>();
		foreach (Transform r in objects) 
		{
			// The search also returns the container's own Transform, so it is skipped here and
			// only its descendants become waypoints.
			if (r != waypointContainer.transform)
			{
				waypoints.Add(r);
			} 
		}	
		
		
		
	}
	/// <summary>
	/// Applies reverse torque for one second, then zero torque for another second, then freezes X
	/// and Z position; the game is marked paused at once.
	/// </summary>
	public IEnumerator  stopAfterSomeTime (){
		
		print ("Inside stopAfterSomeTime******");
		int inputTorque = -1;
		FrontLeftWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * inputTorque;
		FrontRightWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * inputTorque;
		Constant_Init.gamePaused = true;
		yield return  new WaitForSeconds(1);
		inputTorque = 0;
		FrontLeftWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * inputTorque;
		FrontRightWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * inputTorque;
		yield return  new WaitForSeconds(1);
		thisTransform.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		
		
	}
	public void  Update (){
		
		if(waypoints == null)
		{
			print("Waypoints not set please check Player car");
			return ;
		}
		if(Constant_Init.gameState == -1)
			return;
		// Example: 10 waypoints and 3 laps end driving after 30 crossings; the flag keeps the
		// coroutine from starting again on later frames.
		if(waypoints.Count*Constant_Init.noOfLaps <= playerCheckpointCrossed)
		{
			if(invokeOnceForStoping){
				invokeOnceForStoping = false;
				StartCoroutine(stopAfterSomeTime());
			}
			return ;
		}	
		
		// Drag grows with speed, so a velocity of 50 gives a drag of 0.2.
		rigidbody.drag = rigidbody.velocity.magnitude/250;
		
		EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * GearRatio[CurrentGear];
		ShiftGears();
		incrementCWaypoint();
		FrontLeftWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * Constant_Init.inputxacceleration;
		FrontRightWheel.motorTorque =  EngineTorque / GearRatio[CurrentGear] * Constant_Init.inputxacceleration;
		// Wheel rpm times 2πr over 60 gives m/s, and 3.6 turns that into km/h; 300 rpm at radius
		// 0.5 gives 56.
		int speed = (int)((FrontLeftWheel.rpm +FrontRightWheel.rpm)/2*2*Mathf.PI*FrontRightWheel.radius/60*3.6f);
		FrontLeftWheel.steerAngle = 40 * Constant_Init.inputYacceleration;
		FrontRightWheel.steerAngle = 40 * Constant_Init.inputYacceleration;
		speedlabel.text = Constant_Strings.SPEED + ": "+speed+" "+Constant_Strings.KM_HR;
		// A car below y -40 is put 5 units above its current waypoint, facing it.
		if(thisTransform.position.y < -40)
		{
			Vector3 resetPosition = thisTransform.position;
			resetPosition.x =  waypoints[currentWaypoint].position.x;
			resetPosition.y =  waypoints[currentWaypoint].position.y+5;
			resetPosition.z =  waypoints[currentWaypoint].position.z;
			thisTransform.position = resetPosition;
			thisTransform.LookAt(waypoints[currentWaypoint]);
		}
		
	}
	
	
	
	/// <summary>
	/// Speeds below 50 give 1, then 2, 4 and 5 per band of 50, and 200 or more gives 7.
	/// </summary>
	public void setAngularDrag(float speed)
	{
		if(speed < 50)
			rigidbody.angularDrag = 1.0f; 
		else if(speed < 100)
			rigidbody.angularDrag = 2.0f;
		else if(speed < 150)
			rigidbody.angularDrag = 4.0f;
		else if(speed < 200 )
			rigidbody.angularDrag = 5.0f;
		else
			rigidbody.angularDrag = 7.0f;
		
	}
	/// <summary>
	/// Above the maximum RPM this takes the lowest index whose ratio keeps left wheel RPM below it.
	/// Below the minimum it takes the highest index above the minimum. If no ratio fits, the gear
	/// stays as it is.
	/// </summary>
	public void  ShiftGears (){
		int AppropriateGear;
		if (EngineRPM >= MaxEngineRPM) {
			AppropriateGear = CurrentGear;
			for (int i = 0; i < GearRatio.Length; i++) {
				if (FrontLeftWheel.rpm * GearRatio [i] < MaxEngineRPM) {
					AppropriateGear = i;
					break;	
				}
			}
			CurrentGear = AppropriateGear;
		}
		if (EngineRPM <= MinEngineRPM) {
			AppropriateGear = CurrentGear;
			
			for (int j = GearRatio.Length-1; j >= 0; j--) {
				if (FrontLeftWheel.rpm * GearRatio [j] >  MinEngineRPM) {
					AppropriateGear = j;
					break;	
				}
			}
			
			CurrentGear = AppropriateGear;
		}
		
	}
	public void  incrementCWaypoint (){
		
		
		// The waypoint is moved to the car's own height so that only the horizontal distance
		// counts; within 30 units it counts as reached.
		Vector3 relativeWaypointPosition = this.transform.InverseTransformPoint( new Vector3(waypoints[currentWaypoint].position.x, transform.position.y,waypoints[currentWaypoint].position.z));
		Constant_Init.pRelativeWaypointPosition = (int)relativeWaypointPosition.magnitude;
		
		
		if (relativeWaypointPosition.magnitude < 30){
			currentWaypoint ++;
			Constant_Init.playerCheckpointCrossed ++;
			playerCheckpointCrossed ++;
			
			
			// Passing the last waypoint wraps back to 0 and counts a lap. Once laps exceed
			// noOfLaps, the state becomes 1 for a finishing position of 3 or better, otherwise 2.
			if (currentWaypoint >= waypoints.Count) {
				currentWaypoint = 0;
				Constant_Init.lapCount ++;		
				
				laplabel.text = Constant_Strings.LAP+ ": "+Constant_Init.lapCount + " / "+Constant_Init.noOfLaps;
				
				
				
				if(Constant_Init.lapCount > Constant_Init.noOfLaps)
				{
					if(Constant_Init.playerPosition <= 3) {
						Constant_Init.gameState = 1;
					} else {
						Constant_Init.gameState = 2;
					}
				}
				
			}
		}
		
		
	}
}
