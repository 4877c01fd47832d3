/*
 * Drives one AI scooter along a chain of waypoints with a NavMeshAgent. A waypoint index moves
 * forward on a timer whose interval depends on GlobalX.AILevel. It also jumps ahead once each time
 * GlobalX.Item004 is set, and the flag is then cleared. Past index 48 the agent heads for the last
 * waypoint and adds one to the shared finish count. The index is copied to GlobalX.Item014 every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

public class ScooterRouteFour : MonoBehaviour {
	
	public  Transform[] target;
	NavMeshAgent agent;
	bool HasFinished;
	
	private float TimerX;
	private float TimerD;
	private long MoveMeTo;
	
	
	
	void Start () 
	{
		
		agent = GetComponent<NavMeshAgent>();
		
		// Seconds between timed steps. A higher AILevel gives a shorter interval, so the scooter
		// advances more often. Unknown levels use the level-0 value.
		if(GlobalX.AILevel==0){TimerD = 6.0f;}
		else if(GlobalX.AILevel==1){TimerD = 3.6f;}
		else if(GlobalX.AILevel==2){TimerD = 2.4f;}
		else if(GlobalX.AILevel==3){TimerD = 2.0f;}
		else  {TimerD = 6.0f;}
		
	}
	
	
	void Update () 
	{
		// A nonzero Item004 grants one jump. It grows with AILevel and shrinks as TotalQustions
		// rises: for example, level 2 with TotalQustions 1 adds 8. Levels outside 0 to 3 add
		// nothing. Clearing the flag limits it to one jump per setting.
		if (GlobalX.Item004 != 0)
		{
			if(GlobalX.AILevel==0)
			{if(GlobalX.TotalQustions == 0){MoveMeTo = MoveMeTo + 6;}
				else if(GlobalX.TotalQustions == 1){MoveMeTo = MoveMeTo + 4;}
				else if(GlobalX.TotalQustions == 2){MoveMeTo = MoveMeTo + 2;}
				else {MoveMeTo = MoveMeTo + 2;}}
			
			else if(GlobalX.AILevel==1)
			{if(GlobalX.TotalQustions == 0){MoveMeTo = MoveMeTo + 9;}
				else if(GlobalX.TotalQustions == 1){MoveMeTo = MoveMeTo + 6;}
				else if(GlobalX.TotalQustions == 2){MoveMeTo = MoveMeTo + 3;}
				else {MoveMeTo = MoveMeTo + 3;}}
			
			else if(GlobalX.AILevel==2)
			{if(GlobalX.TotalQustions == 0){MoveMeTo = MoveMeTo + 12;}
				else if(GlobalX.TotalQustions == 1){MoveMeTo = MoveMeTo + 8;}
				else if(GlobalX.TotalQustions == 2){MoveMeTo = MoveMeTo + 4;}
				else {MoveMeTo = MoveMeTo + 4;}}
			
			else if(GlobalX.AILevel==3)
			{if(GlobalX.TotalQustions == 0){MoveMeTo = MoveMeTo + 15;}
				else if(GlobalX.TotalQustions == 1){MoveMeTo = MoveMeTo + 10;}
				else if(GlobalX.TotalQustions == 2){MoveMeTo = MoveMeTo + 5;}
				else {MoveMeTo = MoveMeTo + 5;}}
			
			
			
			GlobalX.Item004 = 0;
		}
		
		
		
		if(GlobalX.StartGame==true)
		{
			
			
			if(GlobalX.IsPaused == false)  
			{
				
				
				TimerX += Time.deltaTime;
				agent.speed = 40;
				
				// When the built-up time passes TimerD, the index steps forward by 5, 2 or 1
				// depending on TotalQustions. The timer then restarts at zero, dropping any
				// leftover time.
				if(TimerX>TimerD) 
				{
					
					if(GlobalX.TotalQustions == 0){MoveMeTo = MoveMeTo + 5;}
					else if(GlobalX.TotalQustions == 1){MoveMeTo = MoveMeTo + 2;}
					else if(GlobalX.TotalQustions == 2){MoveMeTo = MoveMeTo + 1;}
					else {MoveMeTo = MoveMeTo + 1;}
					
					
					TimerX = 0;
				}
				// target needs at least 50 entries. Every index above 48 maps to target[49], and
				// HasFinished limits the SRFinishPlace increment to once for this scooter.
				if(MoveMeTo<=48)
				{agent.SetDestination (target [MoveMeTo].position);}
				else
				{agent.SetDestination (target [49].position);
					if(HasFinished==false)
					{
						HasFinished = true;
						GlobalX.SRFinishPlace = GlobalX.SRFinishPlace + 1;
					}
				}
				
				
				
				
			}
			
			
		}
		else {
			// Before the race starts, the agent aims at its current waypoint at zero speed, which
			// holds it in place.
			agent.SetDestination (target [MoveMeTo].position);
			agent.speed = 0;
		}
		// Copied every frame, paused or not, so GlobalX always holds this scooter's current
		// waypoint index.
		GlobalX.Item014 = MoveMeTo;
		
	}//end update
	
}
