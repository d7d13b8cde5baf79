/*
 * Slides an enemy tip panel (Root) up into view and back down, and fills six stat labels. SetInfo
 * caches the stats. If the panel is hidden it shows them at once; otherwise it starts a hide and
 * flags a re-show. Update runs a four-state machine that moves Root each frame and, once hidden,
 * acts on that flag. Every show schedules an automatic hide two seconds later.
 */
using UnityEngine;
public class EmenyWarriorTipsFrameWrapper : MonoBehaviour
{
	public UILabel HP;
	public UILabel Attack;
	public UILabel Defence;
	public UILabel Attack2;
	public UILabel Defence2;
	public UILabel Distance;
	public GameObject Root;
	
	/// <summary>
	/// Showing moves Root up until y reaches -300, and hiding moves it down until y reaches -350,
	/// so one pass covers 50 units.
	/// </summary>
	private Vector3 m_HideVec3 = new Vector3(0, -300, 0);
	private Vector3 m_ShowVec3 = new Vector3(0, -350, 0);
	/// <summary>
	/// Units per second, so at 1000 the 50-unit travel takes about 0.05 s, only a few frames.
	/// </summary>
	private float m_MoveSpeed = 1000f;
	
	/// <summary>
	/// Set by SetInfo when new stats arrive while the panel is not hidden; the hidden branch of
	/// Update then restarts the show with the new values.
	/// </summary>
	bool m_IsNeedShow = false;
	
	enum MyState
	{
		eHide,
		eShow,
		eShowing,
		eHiding
	}
	
	float m_hp;
	float m_attack;
	
	float m_Defence;
	float m_attack2;
	
	float m_defence2;
	float m_Distance;
	MyState m_State = MyState.eHide;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (m_State == MyState.eHide) 
		{
			if (m_IsNeedShow)
			{
				StartShow();
			}
			return;
		}
		if (m_State == MyState.eShow)
		{
			return;
		}
		if (m_State == MyState.eShowing)
		{
			float ypos = Root.transform.localPosition.y  + m_MoveSpeed  * Time.deltaTime;
			// Clamp to -300 so the last frame's step cannot overshoot; only then does the state
			// become shown.
			if (ypos > m_HideVec3.y)
			{
				ypos = m_HideVec3.y;
				m_State = MyState.eShow;
				m_IsNeedShow = false;
			}
			Root.transform.localPosition = new Vector3(
				Root.transform.localPosition.x,
				ypos,
				Root.transform.localPosition.z);
			return;
		}
		
		if (m_State == MyState.eHiding)
		{
			float ypos = Root.transform.localPosition.y - m_MoveSpeed * Time.deltaTime;
			// Clamp to -350 and switch to hidden, which lets the next Update pick up a pending
			// re-show.
			if (ypos < m_ShowVec3.y)
			{
				ypos = m_ShowVec3.y;
				m_State = MyState.eHide;
			}
			Root.transform.localPosition = new Vector3(
				Root.transform.localPosition.x,
				ypos,
				Root.transform.localPosition.z);
			return;
		}
	}
	
	public void SetInfo(float hp, float attack, float defence, float attack2, float defence2, float distance = 0f){
		m_hp = hp;
		m_attack2 = attack;
		m_Defence = attack2;
		
		m_attack = defence;
		m_defence2 = defence2;
		m_Distance = distance;
		
		// The labels are written only by FillContent inside StartShow, so a visible panel must
		// first slide away before it can show the new numbers.
		if (m_State == MyState.eHide){
			StartShow();
		}else{
			m_IsNeedShow = true;
			CloseMySelf();
		}
		
	}
	
	void StartShow(){
		FillContent();
		m_State = MyState.eShowing;
		// Cancels any close still pending from an earlier show, so the new show stays up for the
		// full two seconds.
		CancelInvoke();
		Invoke("CloseMySelf", 2f);
	}
	
	void CloseMySelf(){
		m_State = MyState.eHiding;
	}
	
	void FillContent(){
		HP.text = m_hp.ToString();
		Defence.text = m_Defence.ToString();
		Attack.text = m_attack2.ToString();
		Defence2.text = m_defence2.ToString();
		Attack2.text = m_attack.ToString();
		Distance.text = m_Distance.ToString();
	}
}
