/*
 * Drives a computer car around a loop of waypoints using its two front WheelColliders. Each frame,
 * Update steers and throttles toward the current waypoint, derives engine RPM from wheel RPM and
 * gear ratio, shifts gears, and applies torque and steer angle. Reaching a waypoint advances the
 * target and raises this car's checkpoint count, both locally and in the shared Constant_Init
 * arrays at the index chosen from the object's name. Once the count reaches waypoints times laps,
 * the car brakes and then stops updating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class aicar_script : MonoBehaviour
{

	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	/// <summary>
	/// Indexed by CurrentGear; ShiftGears scans it from index 0 upward to shift up and from the end
	/// downward to shift down.
	/// </summary>
	public float[] GearRatio;
	public int CurrentGear;
	public float EngineTorque = 600.0f;
	public float MaxEngineRPM = 3000.0f;
	public float MinEngineRPM = 1000.0f;
	public float EngineRPM;
	
	public GameObject waypointContainer;
	private List<Transform> waypoints;
	private int currentWaypoint;
	public float inputSteer;
	public float inputTorque;
	/// <summary>
	/// Stays -1 unless the object's name matches one of the four names in setCarIndex; it indexes
	/// the shared Constant_Init arrays.
	/// </summary>
	private int thisCarIndex = -1;
	/// <summary>
	/// Counts every waypoint reached over the whole race and is not reset when the waypoint index
	/// wraps, which is why it is compared with waypoints.Count * noOfLaps.
	/// </summary>
	public int cPlayerCheckpointCrossed;
	
	private Transform thisTransform;
	/// <summary>
	/// Cleared when the car is spun around and set again two seconds later, so the car is spun at
	/// most once every two seconds.
	/// </summary>
	private bool flagExecute = true;
	private bool stopNow;
	/// <summary>
	/// Ensures stopAfterSomeTime starts only once after the finish.
	/// </summary>
	private bool invokeOnce = true;
	
	
	public virtual void Awake () {
		GetWaypoints();
		
	}
	
	public virtual void Start () {
		// centerOfMass is a struct, so it is edited as a copy and written back.
		Vector3 centerOfMass = gameObject.rigidbody.centerOfMass;
		centerOfMass.y = -1.2f;
		gameObject.rigidbody.centerOfMass = centerOfMass;
		setCarIndex(transform.name);
		
		thisTransform = transform;
	}
	
	
	
   public virtual IEnumerator waitForSpomeTimeAfterChangingAngle(){
   	yield return new WaitForSeconds(2);
   	flagExecute = true;
   	}
   
   
	public virtual void Update () {
		// Does nothing while the shared game state is -1, or once stopAfterSomeTime has set
		// stopNow.
		if(Constant_Init.gameState == -1)return;
		if(stopNow)
			return;
		
		// Drag grows with speed: at 50 units/s it is 0.2.
		gameObject.rigidbody.drag = gameObject.rigidbody.velocity.magnitude / 250;
		
		NavigateTowardsWaypoint();
		// Example: wheels at 200 and 220 rpm in a gear of ratio 4 give 210 * 4 = 840; the value
		// goes negative when rolling backwards.
		EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm)/2 * GearRatio[CurrentGear];
		// Below -500 the car is driving backwards, so it is turned 180 degrees about y.
		if(EngineRPM < -500 && flagExecute == true){
			flagExecute = false;
	   		print(thisTransform.name+"= before transform.Rotation.Y= "+thisTransform.eulerAngles+"  EngineRPM="+EngineRPM+"::"+FrontLeftWheel.rpm+"::"+FrontRightWheel.rpm);

			Vector3 eulerAngles = thisTransform.eulerAngles;
			eulerAngles.y = thisTransform.eulerAngles.y+180;
			thisTransform.eulerAngles = eulerAngles;
			StartCoroutine(waitForSpomeTimeAfterChangingAngle());
		}
		
		ShiftGears();
		// E.g. torque 600, ratio 4, inputTorque 0.5 gives 75 per wheel.
		FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * inputTorque;
		FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * inputTorque;
		
		// inputSteer lies between -1 and 1, so the steer angle stays within ±20 degrees.
		FrontLeftWheel.steerAngle = 20*inputSteer;
		FrontRightWheel.steerAngle = 20*inputSteer;
		
		
		// A car that has fallen below y = -40 is placed 5 units above its current target waypoint.
		if(thisTransform.position.y < -40){
					Vector3 position = thisTransform.position;
					position.x = (waypoints[currentWaypoint].position.x);
					position.y = (waypoints[currentWaypoint].position.y)+5;
					position.z = (waypoints[currentWaypoint].position.z);
					thisTransform.position = position;
		}
		
	}
	
	public virtual void ShiftGears( ) {
		int AppropriateGear;
		
		// Upshift picks the lowest index whose ratio keeps left-wheel RPM under MaxEngineRPM; if
		// no gear does, the gear is unchanged.
		if ( EngineRPM >= MaxEngineRPM ) {
			
			AppropriateGear = CurrentGear;
			
			for ( var i=0; i <GearRatio.Length; i ++ ) {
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
		// The container's own Transform is returned too and is filtered out; the other Transforms,
		// in hierarchy order, form the route.
		Transform[] children = waypointContainer.GetComponentsInChildren<Transform>();
		waypoints = new List<Transform>();
		foreach (Transform child in children)
		{
			if (child != waypointContainer.transform) waypoints.Add(child);
		}
	}
	
	public virtual void NavigateTowardsWaypoint () {
      // Finished when the race-wide count reaches waypoints times laps, e.g. 10 waypoints and 3
      // laps gives 30.
      if((waypoints.Count * Constant_Init.noOfLaps) <= cPlayerCheckpointCrossed){
      		if(EngineRPM < 1500 )
				inputTorque = 0;	
      		if(invokeOnce){
      			invokeOnce = false;
      			StartCoroutine(stopAfterSomeTime ());
			}
      }else{
		// Puts the target at the car's own height and converts it to local space, so x is sideways
		// and z is forward.
		Vector3 relativeWaypointPosition = transform.InverseTransformPoint(new Vector3(waypoints[currentWaypoint].position.x, transform.position.y, waypoints[currentWaypoint].position.z));
		
		// Sine of the heading error: 0 when the target is dead ahead, ±1 when it is directly to
		// the side.
		inputSteer =  relativeWaypointPosition.x / relativeWaypointPosition.magnitude;
		
		// E.g. steer 0.6 and forward 0.8 give 0.2; a target behind gives negative torque.
		if(Mathf.Abs(inputSteer) < 0.7f)
			inputTorque =  (relativeWaypointPosition.z / relativeWaypointPosition.magnitude) - Mathf.Abs(inputSteer);
		else{
			// On sharp turns the car crawls; if it is nearly stalled in gear 0 or 1, it is snapped
			// to face the waypoint and given more throttle.
			inputTorque = 0.1f; 
			if((CurrentGear == 0 || CurrentGear == 1 ) && EngineRPM < 100){
				print(transform.name+":***** Inside Current gear = 0 : "+thisTransform.eulerAngles);
				thisTransform.LookAt(waypoints[currentWaypoint]);
				inputTorque = 0.5f;
			}
			
		}
		
		updateRelativeWayPointPosition(relativeWaypointPosition.magnitude);
		// Within 20 units the waypoint counts as reached, and the index wraps to 0 after the last
		// one.
		if( relativeWaypointPosition.magnitude < 20 )
		{
			currentWaypoint ++;
			updatePositions();
			if( currentWaypoint >= waypoints.Count ) currentWaypoint = 0 ;
		}
      }
	}
	
	/// <summary>
	/// Reverses at full torque for a second, then cuts torque and freezes z position; one second
	/// later stopNow halts Update.
	/// </summary>
	public virtual IEnumerator stopAfterSomeTime(){
		print("Inside stopAfterSomeTime");
		inputTorque = -1;
		yield return new WaitForSeconds(1);
		inputTorque = 0;
		thisTransform.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
		yield return new WaitForSeconds(1);
		stopNow = true;
	}
	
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
		// The floored distance lets positiontracker rank cars that have the same checkpoint count.
		Constant_Init.cCRelativeWaypointPosition[thisCarIndex] = (int)Math.Floor(rWPosition);
	}
	
}
