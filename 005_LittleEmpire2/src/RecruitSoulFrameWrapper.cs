public class RecruitSoulFrameWrapper : UnityEngine.MonoBehaviour {
	
	public UILabel name;
	public UISprite icon;
	
	// Use this for initialization
	private void Start () {
		
	}
	
	// Update is called once per frame
	private void Update () {
	
	}
	
	private void SetSoulInfomation(int soulId)
	{
		com.zenmera.highlordserver.proto.config.PBSoulFragmentConf conf = LittleEmpire2.App.CurGame.ConfigManager.GetSoulConf(soulId);
		name.text = LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId);
		icon.spriteName = conf.icon;
	}
}
