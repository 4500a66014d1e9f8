/*
 * Runs the same waypoint-following, gear-shifting and progress reporting as aicar_script, but with
 * no finish check, so the car keeps lapping the waypoints. Steering is limited to ±15 degrees,
 * torque drops to zero on sharp turns rather than crawling, and the centre of mass is lowered to
 * -1.5. Waypoint progress still goes into the shared Constant_Init arrays at the index chosen from
 * the object's name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class aicar_script_for_firstscreen : MonoBehaviour
{
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public float[] GearRatio;
	public int CurrentGear;
	public float EngineTorque = 600.0f;
	public float MaxEngineRPM = 3000.0f;
	public float MinEngineRPM = 1000.0f;
	private float EngineRPM;
	
	public GameObject waypointContainer;
	private List<Transform> waypoints;
	private int currentWaypoint;
	private float inputSteer;
	private float inputTorque;
	private int thisCarIndex = -1;
	private int cPlayerCheckpointCrossed;
	/// <summary>
	/// Rotation captured in Start and read by the reversing branch in Update.
	/// </summary>
	private Vector3 tEularAngles;
	private bool flagExecuted;
	
	public virtual void Awake () {
		GetWaypoints();
	}
	
	public virtual void Start () {
		Vector3 centerOfMass = gameObject.rigidbody.centerOfMass;
		centerOfMass.y = -1.5f;
		gameObject.rigidbody.centerOfMass = centerOfMass;
		setCarIndex(transform.name);
		tEularAngles = transform.eulerAngles;
	}
	
	public virtual void Update () {
		// Drag scales with speed, e.g. 25 units/s gives 0.1.
		gameObject.rigidbody.drag = gameObject.rigidbody.velocity.magnitude / 250;
		
		NavigateTowardsWaypoint();
		
		// The average front-wheel rpm times the current ratio, e.g. (100 + 100) / 2 * 3 = 300.
		EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm)/2 * GearRatio[CurrentGear];
		if(EngineRPM < -500 && flagExecuted == true){
			flagExecuted = false;
			// Euler angles run from 0 to 360, so these checks accept pitch and roll within 30
			// degrees of level on either side.
			if(tEularAngles.x < 30 || tEularAngles.x > 350){
			if(tEularAngles.z < 30 || tEularAngles.z > 350){
						tEularAngles.y = tEularAngles.y+180;
					}
			}
			flagExecuted = true;
			
		}
		
		ShiftGears();
		FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * inputTorque;
		FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * inputTorque;
		
		// inputSteer is between -1 and 1, so wheels turn at most 15 degrees.
		FrontLeftWheel.steerAngle = 15 * inputSteer;
		FrontRightWheel.steerAngle = 15 * inputSteer;
	}
	
	public virtual void ShiftGears( ) {
		int AppropriateGear;
		
		if ( EngineRPM >= MaxEngineRPM ) {
			
			AppropriateGear = CurrentGear;
			
			for ( var i=0; i <GearRatio.Length; i ++ ) {
				// Only the left wheel's rpm is used to choose a gear.
				if ( FrontLeftWheel.rpm * GearRatio[i] < MaxEngineRPM ) {
					AppropriateGear = i;
					break;
				}
			}
			
			CurrentGear = AppropriateGear;
		}
		
		if ( EngineRPM <= MinEngineRPM ) {
			AppropriateGear = CurrentGear;

			for (var j=GearRatio.Length-1; j >= 0; j -- ) {
				if ( FrontLeftWheel.rpm * GearRatio[j] > MinEngineRPM ) {
					AppropriateGear = j;
					break;
				}
			}

			CurrentGear = AppropriateGear;

		}
		
	}
	
	public virtual void GetWaypoints () {
		Transform[] children = waypointContainer.GetComponentsInChildren<Transform>();
		waypoints = new List<Transform>();
		foreach (Transform child in children)
		{
			if (child != waypointContainer.transform) waypoints.Add(child);
		}
	}
	
	public virtual void NavigateTowardsWaypoint () {
		Vector3 relativeWaypointPosition = transform.InverseTransformPoint(new Vector3(waypoints[currentWaypoint].position.x, transform.position.y, waypoints[currentWaypoint].position.z));
		
		inputSteer =  relativeWaypointPosition.x / relativeWaypointPosition.magnitude;
		
		// A threshold of 0.5 cuts drive whenever the target is more than 30 degrees off the nose,
		// since sin 30° = 0.5.
		if(Mathf.Abs(inputSteer) < 0.5f)
			inputTorque =  (relativeWaypointPosition.z / relativeWaypointPosition.magnitude) - Mathf.Abs(inputSteer);
		else
			inputTorque = 0; 
		
		updateRelativeWayPointPosition(relativeWaypointPosition.magnitude);
		
		// Reaching a waypoint raises the checkpoint count without limit, while the index wraps
		// back to the first waypoint.
		if( relativeWaypointPosition.magnitude < 20 )
		{
			currentWaypoint ++;
			updatePositions();
			if( currentWaypoint >= waypoints.Count ) currentWaypoint = 0 ;
		}

	}
	
	/// <summary>
	/// Any other name leaves the index at -1.
	/// </summary>
	public virtual void setCarIndex(string thisCarName)
	{
		if("ComputerCar1" == thisCarName)
			thisCarIndex = 0;
		else if("ComputerCar2" == thisCarName)
			thisCarIndex = 1;
		else if("ComputerCar3" == thisCarName)
			thisCarIndex = 2;
		else if("ComputerCar4" == thisCarName)
			thisCarIndex = 3;
	}
	
	public virtual void updatePositions()
	{
		cPlayerCheckpointCrossed++;
		Constant_Init.cPlayerCheckpointCrossed[thisCarIndex]++;
	}
	
	public virtual void updateRelativeWayPointPosition(float rWPosition){
		Constant_Init.cCRelativeWaypointPosition[thisCarIndex] = (int)Math.Floor(rWPosition);
	}
}
