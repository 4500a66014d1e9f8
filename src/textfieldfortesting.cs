/*
 * Draws five text boxes at the top left and keeps their contents in static strings holding car
 * tuning values as text.
 */
using System;
using UnityEngine;

[Serializable]
public class textfieldfortesting : MonoBehaviour
{
	public static string massOfCar = "1600";
	public static string angularDragOfCar = "0.05";
	public static string EngineTorque = "600.0";
	public static string MaxEngineRPM = "3000.0";
	public static string MinEngineRPM = "1000.0";
	
	
	public virtual void OnGUI (){
		// Each call returns the edited text, capped at 50 characters, so it is stored back every
		// frame.
		massOfCar = GUI.TextField (new Rect (10, 10, 160, 25), massOfCar, 50);
		angularDragOfCar = GUI.TextField (new Rect (10, 50, 160, 25), angularDragOfCar, 50);
		EngineTorque  =GUI.TextField (new Rect (10, 100, 160, 25), EngineTorque, 50);
		MaxEngineRPM = GUI.TextField (new Rect (10, 150, 160, 25), MaxEngineRPM, 50);
		MinEngineRPM = GUI.TextField (new Rect (10, 200, 160, 25), MinEngineRPM, 50);
	}
}
