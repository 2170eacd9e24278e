/*
 * Turns a fight request into a Knight_Find message with argument 1 on this object.
 */
using System;
using UnityEngine;

[Serializable]
public class knight_menu : MonoBehaviour
{
	public virtual void FightKnight()
	{
		gameObject.SendMessage("Knight_Find", 1);
	}
}
