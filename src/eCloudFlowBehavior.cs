using UnityEngine;

/// <summary>
/// Values are named SwitchLeftRight and FlowTheSameWay.
/// </summary>
public enum eCloudFlowBehavior
{
	SwitchLeftRight,
	FlowTheSameWay
}
