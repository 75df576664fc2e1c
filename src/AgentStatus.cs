/*
 * Copies the NavMeshAgent's path and motion state into public fields every frame, so other scripts
 * or the Inspector can read it; Start must cache the agent before Update reads it.
 */
using UnityEngine;

public class AgentStatus : MonoBehaviour {
	public bool hasPath;
	public bool isOnNavMesh;
	public bool isPathStale;
	public float straightDistance;
	public float remainingDistance;
	public Vector3 nextPosition;
	public Vector3 destination;
	public Vector3 velocity;
	public float velocityMagnitude;
	public float velocityPlaneMagnitude;
	NavMeshAgent agent;

	// Use this for initialization
	void Start () {
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
		hasPath = agent.hasPath;
		remainingDistance = agent.remainingDistance;
		// Measured straight from this object to the destination, ignoring the route the path
		// takes.
		straightDistance = (agent.destination - transform.position).magnitude;
		isOnNavMesh = agent.isOnNavMesh;
		isPathStale = agent.isPathStale;
		nextPosition = agent.nextPosition;
		destination = agent.destination;
		velocity = agent.velocity;
		velocityMagnitude = agent.velocity.magnitude;
		velocityPlaneMagnitude = CalcVelocityPlaneMagnitude(); 
	}
	float CalcVelocityPlaneMagnitude () {
		Vector3 velocityPlane = agent.velocity;
		// Dropping the vertical part leaves horizontal speed, so a velocity of (3, 4, 0) gives 3,
		// not 5.
		velocityPlane.y = 0;
		return velocityPlane.magnitude;
	}
}
