using UnityEngine;


public partial class SelectArmy : MonoBehaviour
{					
	public virtual void setminigame_true ()
	{
		miniGame = 1; //se tiver igual a 1, entao eh q ta jogando o minigame, logo da set-regra vai estar a contar
	}
	
	
	public virtual void setminigame_false ()
	{
		miniGame = 0;
	}

    public virtual void render_cursor()
    {
        Screen.showCursor = false; //mouse standard invisivel
        // GUI y grows downward while mouse y grows upward, so y is flipped; the 41x41 cursor's
        // top-left corner sits on the pointer.
        GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
    }
	
	public virtual void  Main (){
		
	}
}
