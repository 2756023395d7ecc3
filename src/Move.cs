using UnityEngine;
using UnityEngine.UI;
public class Move : MonoBehaviour
{
    Rigidbody m_Rigidbody;
    Transform m_transform;
    Button but;
    /// <summary>
    /// Set by OnCollisionStay while touching an object tagged "Plane" and cleared by Update once
    /// the body rises above y = 4, so height alone decides when it counts as airborne.
    /// </summary>
    bool onGround;
    // A Space press is kept from Update until the next physics step, which may not come every frame.
    bool spaceDown;
    /// <summary>
    /// True for a single physics step after a Space press; OnCollisionStay then applies the jump
    /// impulse if the body is touching the plane.
    /// </summary>
    bool jump;
    public void OnCollisionStay(Collision coll)
    {
        if (coll.gameObject.tag == "Plane")
        {
            onGround = true;
            if (jump)
            {
                m_Rigidbody.AddForce(Vector3.up * 100, ForceMode.Impulse);
            }
        }
    }
    /// <summary>
    /// Button jump; unlike Space, it relies on the onGround flag rather than on the contact itself.
    /// </summary>
    void addforce()
    {
        if (onGround == true)
        {
            m_Rigidbody.AddForce(Vector3.up * 100, ForceMode.Impulse);
        }
    }

    void left()
    {
        m_Rigidbody.AddForce(Vector3.left * 150, ForceMode.Force);
    }
    void right()
    {
        m_Rigidbody.AddForce(Vector3.right * 150, ForceMode.Force);
    }
    void forward()
    {
        m_Rigidbody.AddForce(Vector3.forward * 150, ForceMode.Force);
    }
    void back()
    {
        m_Rigidbody.AddForce(Vector3.back * 150, ForceMode.Force);
    }
    /// <summary>
    /// Runs every frame: above y = 15 a downward impulse of 10 is added, and above y = 18 the body
    /// is also moved down one unit, which keeps it from climbing far.
    /// </summary>
    void move()
    {
        m_Rigidbody.AddForce(Vector3.down * 1, ForceMode.Force);
        if (m_transform.position.y > 15)
        {
            m_Rigidbody.AddForce(Vector3.down * 10, ForceMode.Impulse);

        }
        if (m_transform.position.y > 18)
        {
            m_transform.Translate(Vector3.down * 1, Space.World);
        }
        if (Input.GetKey(KeyCode.W))
        {
            forward();
        }
        if (Input.GetKey(KeyCode.S))
        {
            back();
        }
        if (Input.GetKey(KeyCode.A))
        {
            left();
        }
        if (Input.GetKey(KeyCode.D))
        {
            right();
        }
    }
    void findobject()
    {
        m_Rigidbody = gameObject.GetComponent<Rigidbody>();
        m_transform = gameObject.GetComponent<Transform>();
        // Needs an object in the scene named "jump" that carries a Button.
        but = GameObject.Find("jump").GetComponent<Button>();
    }
    void Start()
    {
        findobject();
        but.onClick.AddListener(addforce);
    }
    void Update()
    {

        move();
        if (Input.GetKeyDown(KeyCode.Space))
        {
            spaceDown = true;
        }
        if (m_transform.position.y > 4)
        {
            onGround = false;
        }

    }
    void FixedUpdate()
    {
        // Clearing the flag here limits each press to one physics step.
        jump = spaceDown;
        spaceDown = false;
    }
}
