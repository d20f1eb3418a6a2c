/*
 * Drives Camera.main along a chain of CameraTrackNode objects linked by nextCameraTrackNode.
 * NextStep starts a tween that Update runs node to node, interpolating position and rotation over
 * each node's timeTackToNextNode. When it reaches a node marked stopWhenTweenToHere, it stops and
 * calls the step callback. NextBossPoint repeats such steps until the stop node is flagged
 * isBossPoint, then calls its own callback once.
 */
using UnityEngine;

public class CameraTrackRoute : MonoBehaviour
{
	#region 永久摄像机镜头容器
	public CameraTrackNode startCameraTrackNode;
	#endregion

	#region 临时测试代码
	public bool toSimulate;
	public bool nextStep;
	public bool nextBossPoint;
	/// <summary>
	/// Sample enemy made by TestCreateEnemy, destroyed before each new test step.
	/// </summary>
	GameObject testEnemyGO;
	#endregion
	bool inSimulation;
	bool inTween;
	/// <summary>
	/// The node the camera is leaving; once a tween ends, it is the node the camera rests on.
	/// </summary>
	public CameraTrackNode recentCameraTrackNode;
	float accumulatedTime;
	/// <summary>
	/// Called each time a stop node is reached, and stays assigned until replaced.
	/// </summary>
	System.Action actionWhenNextStepFinished;
	System.Action actionWhenFindBossPtCache;

	void Awake ()
	{
		// Inspector test flags start cleared each time the object wakes.
		toSimulate = false;
		nextStep = false;
		nextBossPoint = false;
	}

	void Start ()
	{
		Init ();
		inSimulation = true;
	}
	
	void Update ()
	{
		if (inSimulation) {
			if (nextStep) {
				nextStep = false;
				if(testEnemyGO != null){
					Destroy(testEnemyGO);
				}
				NextStep(TestCreateEnemy);
			} 
			if(nextBossPoint){
				nextBossPoint = false;
				if(testEnemyGO != null){
					Destroy(testEnemyGO);
				}
				NextBossPoint(TestActionWhenFindBossPt);
			}
			
			if (inTween) {
				accumulatedTime += Time.deltaTime;
				// Clamped to the node's duration so the interpolation never passes 1. With a 2 s
				// duration, 1.5 s puts the camera 75% of the way along.
				accumulatedTime = Mathf.Min (accumulatedTime, recentCameraTrackNode.timeTackToNextNode);
				if (recentCameraTrackNode.nextCameraTrackNode != null) {
					TweenCamera (recentCameraTrackNode, recentCameraTrackNode.nextCameraTrackNode, accumulatedTime);
				} else {
					// Without a next node, the camera holds at the current node and the tween
					// stays on, since advancing needs a next node.
					Debug.LogError ("CameraTrackRoute recentCameraTrackNode.nextCameraTrackNode == null");
					SetToCamera (recentCameraTrackNode);
				}
				
				if (accumulatedTime >= recentCameraTrackNode.timeTackToNextNode && recentCameraTrackNode.nextCameraTrackNode != null) { //最大时间到达以后开始刷新下一个镜头容器
					recentCameraTrackNode = recentCameraTrackNode.nextCameraTrackNode;
					if (recentCameraTrackNode.stopWhenTweenToHere) {
						inTween = false;
						if(actionWhenNextStepFinished != null){
							actionWhenNextStepFinished();
						}
					}
					// Reset after the callback, so a step started inside the callback also begins
					// from zero.
					accumulatedTime = 0f;
				}
			}
		}

		if (toSimulate) {
			toSimulate = false;
			Init ();
			inSimulation = true;
		}
	}
	
	public void Init ()
	{
		// Snaps the camera to the start node and makes it current. Start calls this before
		// enabling simulation.
		SetToCamera (startCameraTrackNode);
		recentCameraTrackNode = startCameraTrackNode;
	}
	
	void SetToCamera (CameraTrackNode targetTrackNode)
	{
		targetTrackNode.SetToCamera ();
	}
	
	void TweenCamera (CameraTrackNode startNode, CameraTrackNode endNode, float accumulatedTime)
	{
		float duration = startNode.timeTackToNextNode;
		// Each axis is lerped separately, and rotation uses Quaternion.Lerp, all by the same
		// fraction of the node's duration.
		Vector3 newPosition = new Vector3 (Mathf.Lerp (startNode.transform.localPosition.x, endNode.transform.localPosition.x, accumulatedTime / duration),
				Mathf.Lerp (startNode.transform.localPosition.y, endNode.transform.localPosition.y, accumulatedTime / duration),
				Mathf.Lerp (startNode.transform.localPosition.z, endNode.transform.localPosition.z, accumulatedTime / duration));
		Camera.main.transform.localPosition = newPosition;
		
		Quaternion newRotation = Quaternion.Lerp (startNode.transform.localRotation, endNode.transform.localRotation, accumulatedTime / duration);
		Camera.main.transform.localRotation = newRotation;
	}

	void NextStep(){
		inTween = true;
	}

	/// <summary>
	/// Turns the tween on and stores the callback, which fires at the next stop node.
	/// </summary>
	public void NextStep(System.Action inputActionWhenTweenFinished){
		NextStep ();
		actionWhenNextStepFinished = inputActionWhenTweenFinished;
	}

	public void Stop(){
		inTween = false;
	}

	/// <summary>
	/// Chains NextBossPointImpl as the step callback so that each stop checks for a boss point.
	/// </summary>
	public void NextBossPoint(System.Action inputActionWhenFindBossPt){
		actionWhenFindBossPtCache = inputActionWhenFindBossPt;
		actionWhenNextStepFinished = NextBossPointImpl;
		NextStep ();
	}

	void TestActionWhenFindBossPt(){
		Debug.LogError ("TestActionWhenFindBossPt");
	}

	void NextBossPointImpl(){
		Debug.LogError ("NextBossPointImpl");
		// At a boss node, the cached action runs once and is cleared; otherwise another step is
		// queued.
		if (recentCameraTrackNode.isBossPoint) {
			if(actionWhenFindBossPtCache != null){ //arrived the boss point
				actionWhenFindBossPtCache();
				actionWhenFindBossPtCache = null;
			}
		} else {
			actionWhenNextStepFinished = NextBossPointImpl;
			NextStep ();
		}
	}

	void TestCreateEnemy(){
		testEnemyGO = HelperTools.NewHero("FallenShaman_F");
		testEnemyGO.GetComponent<Animation>().Play("Idle");
		testEnemyGO.transform.parent = GetEnemySpawnPoint();
		testEnemyGO.transform.localPosition = new Vector3(0f, 0f, 0f);
		testEnemyGO.transform.localRotation = Quaternion.identity;
		testEnemyGO.transform.localScale = new Vector3(1f, 1f, 1f);
	}

	/// <summary>
	/// Falls back to the node's own transform when the node has no spawn point, and to this object
	/// when there is no current node. Either case is logged.
	/// </summary>
	public Transform GetEnemySpawnPoint(){
		if (recentCameraTrackNode != null) {
			if (recentCameraTrackNode.enemySpawnPoint != null) {
				return recentCameraTrackNode.enemySpawnPoint;
			} else {
				Debug.LogWarning("Unexpected Result CameraTrackRoute recentCameraTrackNode.enemySpawnPoint == null name = " + recentCameraTrackNode.name);
				return recentCameraTrackNode.transform;
			}

		} else {
			Debug.LogError("Unexpected Result CameraTrackRoute recentCameraTrackNode == null");
			return transform;
		}
	}
}
