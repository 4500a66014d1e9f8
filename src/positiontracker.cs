/*
 * Works out the player's race position from shared checkpoint counts and waypoint distances, shows
 * it as "position / cars", and moves one marker per car along a progress bar.
 */
using System;
using UnityEngine;

[Serializable]
public class positiontracker : MonoBehaviour
{

	private GUIText poslabel;
	/// <summary>
	/// Slots 0 to 3 hold the computer cars and slot 4 holds the player, matching the calls at the
	/// end of Update.
	/// </summary>
	private GUITexture[] CarColor = new GUITexture[5];
	
	public virtual void  Start (){
		
		poslabel = (GameObject.Find("poslabel").GetComponent("GUIText") as GUIText);
		
		CarColor[0] = (GameObject.Find("CarColor1").GetComponent("GUITexture") as GUITexture);
		CarColor[1] = (GameObject.Find("CarColor2").GetComponent("GUITexture") as GUITexture);
		CarColor[2] = (GameObject.Find("CarColor3").GetComponent("GUITexture") as GUITexture);
		CarColor[3] = (GameObject.Find("CarColor4").GetComponent("GUITexture") as GUITexture);
		CarColor[4] = (GameObject.Find("CarColor5").GetComponent("GUITexture") as GUITexture);
		
	}
	
	public virtual void  Update (){
		// Starts at last place and moves up one for each computer car that is behind: fewer
		// checkpoints, or the same count and farther from its waypoint than the player.
		var playerPosition = Constant_Init.noOfCars;
		for(var i=0;i<Constant_Init.cPlayerCheckpointCrossed.Length;i++){
			if(Constant_Init.cPlayerCheckpointCrossed[i] == Constant_Init.playerCheckpointCrossed){
				if(Constant_Init.pRelativeWaypointPosition < Constant_Init.cCRelativeWaypointPosition[i]){
					playerPosition--;
				}
			}else if(Constant_Init.cPlayerCheckpointCrossed[i] < Constant_Init.playerCheckpointCrossed){
				playerPosition--;
			}
		}
		Constant_Init.playerPosition = playerPosition;
		
		poslabel.text = Constant_Strings.POSITION+": "+Constant_Init.playerPosition+" / "+Constant_Init.noOfCars;
		
		updatePositionTraker(0,Constant_Init.cPlayerCheckpointCrossed[0]);
		updatePositionTraker(1,Constant_Init.cPlayerCheckpointCrossed[1]);
		updatePositionTraker(2,Constant_Init.cPlayerCheckpointCrossed[2]);
		updatePositionTraker(3,Constant_Init.cPlayerCheckpointCrossed[3]);
		updatePositionTraker(4,Constant_Init.playerCheckpointCrossed);
	}
	
	public virtual void updatePositionTraker(int carNumber, int checkpointCrossed)
    {
    	// Skips while there are no waypoints, which avoids a division by zero below.
    	if(Constant_Init.wayPointCount == 0){
    		return;
    	}
    	// The share of total race checkpoints times the bar length, plus 7: e.g. bar length 200
    	// and 15 of 30 checkpoints gives 107.
    	var move_px = (Constant_Init.positiontrackerlength*checkpointCrossed)/(Constant_Init.noOfLaps*Constant_Init.wayPointCount);
    	move_px = move_px+7;
    	var marker = CarColor[carNumber];
    	Rect inset = marker.pixelInset;
    	inset.y = move_px;
    	marker.pixelInset = inset;
    }
}
