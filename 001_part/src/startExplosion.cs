/*
 * Holds no behavior: its Update and Main methods are empty.
 */
using UnityEngine;

public class startExplosion : MonoBehaviour
{
	
    public virtual void  Update (){}

    public virtual void Main(){}
	
}
