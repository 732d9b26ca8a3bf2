/*
 * Handles a button press by instancing a prefab through PrefabProvider or DCResourceProvider, and
 * calls the chosen provider twice: once with the prefab reference and once with the prefab name.
 */
using UnityEngine;

public class DCButtonToInstance : DCButtonToAction {

    //prefab 物件
    public GameObject prefabObj;
    public string prefabName;
    //传入的參數
    public string arg;

    /// <summary>
    /// 挂載的parent
    /// </summary>
    public string parentTag;

    /// <summary>
    /// When true, ButtonAct sends both instancing calls to DCResourceProvider instead of
    /// PrefabProvider.
    /// </summary>
    public bool loadResource;
    public override void ButtonAct()
    {
        if (!loadResource)
        {
            // Empty arg and parentTag strings become null, so an unset Inspector field reaches the
            // provider the same as a null one.
            PrefabProvider.Instance.InstancePrefab(prefabObj, string.IsNullOrEmpty(arg) ? null : arg,
                string.IsNullOrEmpty(parentTag) ? null : parentTag);
            PrefabProvider.Instance.InstancePrefab(prefabName, string.IsNullOrEmpty(arg) ? null : arg,
                string.IsNullOrEmpty(parentTag) ? null : parentTag);
        }
        else{
            DCResourceProvider.InstancePrefab(prefabObj, string.IsNullOrEmpty(arg) ? null : arg,
                string.IsNullOrEmpty(parentTag) ? null : parentTag);
            DCResourceProvider.InstancePrefab(prefabName, string.IsNullOrEmpty(arg) ? null : arg,
                string.IsNullOrEmpty(parentTag) ? null : parentTag);
        }
    }
}
