/*
 * Drives this object's Rigidbody from a touch joystick looked up by name in Start. Each frame
 * Update calls move2, which pushes the body along world axes by the joystick's x and y. move and
 * move1 are other ways to do the same: a fixed force, or a direct Translate.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class PlayerMoveController : MonoBehaviour
{
	public float speedMovements = 5.0f;
	public float speedContinuousLook = 100;
	public float speedProgressiveLook = 3000;

	public bool continuousRightController = true;//连续向右


	public SimpleTouchController leftController;

	public Transform content;


	float x1;
	float y1;

    private Rigidbody _rigidbody;
	private Transform m_transform;
	
	void Start ()
	{
		// The lookup by object name replaces any Inspector value. Start fails if no "SimpleTouch
		// Joystick" with a SimpleTouchController exists.
		leftController = GameObject.Find("SimpleTouch Joystick").GetComponent<SimpleTouchController>();
		_rigidbody = GetComponent<Rigidbody>();
		m_transform =GetComponent<Transform> ();
		// content is this object's own Transform, so move1 moves the player itself.
		content = GetComponent<Transform> ();

	}

	/// <summary>
	/// Each axis gets a fixed force of 100 whatever the stick's deflection. A diagonal stick
	/// applies two forces at once.
	/// </summary>
	void move(){
		if (leftController.GetTouchPosition.y < 0) {
			_rigidbody.AddForce(Vector3.back*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.y > 0) {
			_rigidbody.AddForce(Vector3.forward*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.x < 0) {
			_rigidbody.AddForce(Vector3.left*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.x > 0) {
			_rigidbody.AddForce(Vector3.right*100,ForceMode.Force);
		}
	}
	/*给物体一个施加一个的力*/


	void move1(){
		if (leftController.GetTouchPosition.y < 0) {
			content.Translate(Vector3.back*0.2f);
		} if (leftController.GetTouchPosition.y > 0) {
			content.Translate(Vector3.forward*0.2f);
		} if (leftController.GetTouchPosition.x < 0) {
			content.Translate(Vector3.left*0.2f);
		} if (leftController.GetTouchPosition.x > 0) {
			content.Translate(Vector3.right*0.2f);
		}
	}


	void move2(){

		 // The magnitudes scale the force, and the signs below pick the direction. For stick (0.5,
		 // -0.8), the body is pushed back by 80 and right by 50. A zero component adds no force on
		 // that axis.
		 x1 = Mathf.Abs(leftController.GetTouchPosition.x);
		 y1 = Mathf.Abs(leftController.GetTouchPosition.y);

		if (leftController.GetTouchPosition.y < 0) {
			_rigidbody.AddForce(Vector3.back*y1*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.y > 0) {
			_rigidbody.AddForce(Vector3.forward*y1*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.x < 0) {
			_rigidbody.AddForce(Vector3.left*x1*100,ForceMode.Force);
		} if (leftController.GetTouchPosition.x > 0) {
			_rigidbody.AddForce(Vector3.right*x1*100,ForceMode.Force);
		}
		



	}

	void Update () {
		move2 ();

	}



}
