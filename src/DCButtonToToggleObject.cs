/*
 * Toggles a game object through GameObjectProvider on button press, reaching it both by name
 * lookup and by direct reference. Enabling or disabling this component can also start or quit
 * those objects. ButtonAct does nothing while the FSM is in the "vs" state during VS play.
 */
using UnityEngine;

public class DCButtonToToggleObject : DCButtonToAction {

    //要控制显示/隐藏的游戏物件
    public GameObject toggelObject;

    /// <summary>
    /// 要控制显示/隐藏的游戏物件
    /// </summary>
    public string toggleObjectName;

    //传入的參數
    public string arg;

    /// <summary>
    /// 显示的时候呼叫OnEnable,杀死时候呼叫OnDisable
    /// </summary>
    public bool enableTogether;
    public bool disableTogether;
    /// <summary>
    /// Used only in OnEnable: when enableTogether is false, enabling this component quits the
    /// objects instead of starting them.
    /// </summary>
    public bool startAndDisable;
    
    void OnEnable()
    {
        if(enableTogether||startAndDisable)
        {
            // enableTogether takes precedence, so with both flags set the objects are started, not
            // quit.
            if (enableTogether){
                GameObjectProvider.Instance.StartupObject(toggleObjectName, arg);
                GameObjectProvider.Instance.StartupObject(toggelObject, arg);

            }else{
                GameObjectProvider.Instance.QuitObject(toggleObjectName);
                GameObjectProvider.Instance.QuitObject(toggelObject);
            }
        }
    }

    void OnDisable()
    {
        if(disableTogether)
        {
            GameObjectProvider.Instance.QuitObject(toggleObjectName);
            GameObjectProvider.Instance.QuitObject(toggelObject);
        }
    }

    public override void ButtonAct()
    {
        if (GameControl.Instance.fsm.ActiveStateName.Equals("vs") && DataClass.Instance.gameData.isVSPlay)
        {
            return;
        }
		// The object's active state picks the direction: an active object is quit, and an inactive
		// one is started with arg. A null lookup is skipped.
		GameObject obj = GameObjectProvider.Instance.GetObject(toggleObjectName);
		if (obj != null)
		{
			if (obj.activeSelf)
			{
				GameObjectProvider.Instance.QuitObject(obj);
			}
			else
			{
				GameObjectProvider.Instance.StartupObject(obj, arg);
			}
				
		}
        if (toggelObject != null)
        {
            if (toggelObject.activeSelf)
            {
                GameObjectProvider.Instance.QuitObject(toggelObject);
            }
            else
            {
                GameObjectProvider.Instance.StartupObject(toggelObject, arg);
            }
        }

	}
}
