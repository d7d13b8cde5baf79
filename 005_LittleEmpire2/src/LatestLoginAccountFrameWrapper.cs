/*
 * An empty MonoBehaviour: Start and Update do nothing, so attaching it adds no behavior.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.InfiniteList;

public class LatestLoginAccountFrameWrapper : MonoBehaviour
{
    private void Start()
    {

    }
    private void Update()
    {
    }
}
