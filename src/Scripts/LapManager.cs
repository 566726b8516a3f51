/*
 * Tracks one racer's progress around a loop of waypoints and ranks it against other racers. Each
 * frame, Update calls CheckThecheckPoint, which moves to the next waypoint once the object is
 * within inBetweenDistance of the current one, and wraps back to the first waypoint at the end of
 * the loop. CompareDistanceToOthers ranks racers by lap, then by waypoint index, then by distance
 * to that waypoint.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class LapManager : MonoBehaviour
{
    public Transform[] TotalWaypoints;
    public GameObject CurrentWaypoint;
    public Transform target;
    public int CurrentWaypointnumber, CurrentLap, TotalLaps;
    public float inBetweenDistance;
    public LapManager()
    {
        inBetweenDistance = 5;
    }
    
	// Start is called before the first frame update
    void Start()

    {
        CurrentWaypoint = TotalWaypoints[CurrentWaypointnumber].gameObject;
        target = transform;
    }

    // Update is called once per frame
    void Update()
    {
        CheckThecheckPoint();
    }

    void CheckThecheckPoint()
    {
        
        if (Vector3.Distance(transform.position, TotalWaypoints[CurrentWaypointnumber].position) < inBetweenDistance)
        {
            if(TotalWaypoints.Length - 1 == CurrentWaypointnumber)
            {
                // At the last waypoint the lap count only rises while it differs from TotalLaps,
                // but the index still wraps to 0.
                if(CurrentLap != TotalLaps) 
                {                 
                    CurrentLap += 1;
                }

                CurrentWaypointnumber = 0;
            }
            else
            {
                CurrentWaypointnumber += 1;
            }

            CurrentWaypoint = TotalWaypoints[CurrentWaypointnumber].gameObject;
        }
    }

    public float RelativeDistance()
    {
        
        // This is the straight-line distance to the waypoint being approached, so a smaller value
        // means the racer is nearer to passing it.
        return (transform.position - TotalWaypoints[CurrentWaypointnumber].position).magnitude;
    }

    public int CompareDistanceToOthers(LapManager[] laps)
    {
        // Placing starts at first and goes up by one for each racer ahead, so two racers ahead
        // gives 3.
        int _placings = 1;
        for (int i = 0; i < laps.Length; i++)
        {
            if (laps[i] != this)
            {   
                if(laps[i].CurrentLap == CurrentLap) {
                    if(CurrentWaypointnumber == laps[i].CurrentWaypointnumber)
                    {
                        // Equal distances count against this racer, so two racers tied on lap,
                        // waypoint and distance each rank the other ahead.
                        if(!(RelativeDistance() < laps[i].RelativeDistance()))
                        {
                            _placings += 1;
                        }
                    } 
                    else if (CurrentWaypointnumber < laps[i].CurrentWaypointnumber)
                    {
                        _placings += 1;
                    }
                    
                } 
                else if (laps[i].CurrentLap > CurrentLap)
                {
                    _placings += 1;
                    Debug.Log("Lap Is Differernt");
                }
                
            }
        }
        return _placings;
    }
}
