/*
 * Turns the six army slots into unit codes and sends them, with cash and level number, to other
 * components on the same GameObject through SendMessage. It then hides the menu background and
 * clears can_render_cursor. Convert_Value is the lookup each filled slot goes through, while a
 * slot of -1 skips it. setGray and setColor dim and restore the tint that later GUI draw calls
 * use, and SetEcra_Zero resets ECRAN_SETUP and hides the background.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class SelectArmy : MonoBehaviour
{
    /// <summary>
    /// Maps a selection index to a code through a fixed table covering 1 to 24 and 70 to 74, so 4
    /// gives 2 and 70 gives 0. Any other input matches no branch and returns the initial null. The
    /// result comes back boxed as object, so callers must unbox it.
    /// </summary>
    [DuckTyped]
    public virtual object Convert_Value(int valor)
    {
        object obj = null;
        if (valor == 1)
        {
            obj = 3;
        }
        else if (valor == 2)
        {
            obj = 5;
        }
        else if (valor == 3)
        {
            obj = 6;
        }
        else if (valor == 4)
        {
            obj = 2;
        }
        else if (valor == 5)
        {
            obj = 1;
        }
        else if (valor == 6)
        {
            obj = 4;
        }
        else if (valor == 7)
        {
            obj = 16;
        }
        else if (valor == 8)
        {
            obj = 18;
        }
        else if (valor == 9)
        {
            obj = 17;
        }
        else if (valor == 10)
        {
            obj = 19;
        }
        else if (valor == 11)
        {
            obj = 23;
        }
        else if (valor == 12)
        {
            obj = 24;
        }
        else if (valor == 13)
        {
            obj = 25;
        }
        else if (valor == 14)
        {
            obj = 26;
        }
        else if (valor == 15)
        {
            obj = 27;
        }
        else if (valor == 16)
        {
            obj = 28;
        }
        else if (valor == 17)
        {
            obj = 14;
        }
        else if (valor == 18)
        {
            obj = 15;
        }
        else if (valor == 19)
        {
            obj = 11;
        }
        else if (valor == 20)
        {
            obj = 12;
        }
        else if (valor == 21)
        {
            obj = 13;
        }
        else if (valor == 22)
        {
            obj = 20;
        }
        else if (valor == 23)
        {
            obj = 21;
        }
        else if (valor == 24)
        {
            obj = 22;
        }
        else if (valor == 70)
        {
            obj = 0;
        }
        else if (valor == 71)
        {
            obj = 8;
        }
        else if (valor == 72)
        {
            obj = 10;
        }
        else if (valor == 73)
        {
            obj = 9;
        }
        else if (valor == 74)
        {
            obj = 7;
        }
        return obj;
    }

    public virtual void Start_the_game(int levelNum)
    {
        // Reused for every slot, so it only ever holds the most recently converted code.
        var unitCode = 0;
        // A slot value of -1 is sent on as -1 without going through the table, so Convert_Value is
        // only called for filled slots.
        if (count_1 != -1)
        {
            // Unboxes the table's object result to int. For example, count_1 = 7 looks up 16, and
            // 16 is sent with setbox1.
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_1));
            gameObject.SendMessage("setbox1", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox1", -1);
        }
        if (count_2 != -1)
        {
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_2));
            gameObject.SendMessage("setbox2", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox2", -1);
        }
        if (count_3 != -1)
        {
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_3));
            gameObject.SendMessage("setbox3", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox3", -1);
        }
        if (count_4 != -1)
        {
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_4));
            gameObject.SendMessage("setbox4", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox4", -1);
        }
        if (count_5 != -1)
        {
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_5));
            gameObject.SendMessage("setbox5", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox5", -1);
        }
        if (count_6 != -1)
        {
            unitCode = RuntimeServices.UnboxInt32(Convert_Value(count_6));
            gameObject.SendMessage("setbox6", unitCode);
        }
        else
        {
            gameObject.SendMessage("setbox6", -1);
        }
        // Hidden only after all six setbox messages have gone out.
        menu_fundo.renderer.enabled = false;
        // Cash and level number go out only after every slot is set, so that LetsStartGame runs
        // last.
        gameObject.SendMessage("LevelCash", PlayerCash);
        gameObject.SendMessage("LetsStartGame", levelNum);
        can_render_cursor = 0;
    }

    /// <summary>
    /// Color is a struct, so each channel is changed by copying GUI.color, setting one field and
    /// assigning the copy back. Whatever the tint was before, it ends as (0.5, 0.5, 0.5, 0.5): half
    /// brightness at half alpha.
    /// </summary>
    public virtual void setGray()
    {
        float num = 0.5f;
        var c = GUI.color;
        c.r = num;
        GUI.color = c;
        num = 0.5f;
        var c2 = GUI.color;
        c2.g = num;
        GUI.color = c2;
        num = 0.5f;
        var c3 = GUI.color;
        c3.b = num;
        GUI.color = c3;
        num = 0.5f;
        var c4 = GUI.color;
        c4.a = num;
        GUI.color = c4;
    }

    /// <summary>
    /// Uses the same copy-and-assign pattern as setGray, but sets every channel to 1 so later GUI
    /// draws use full colour and full opacity again.
    /// </summary>
    public virtual void setColor()
    {
        float num = 1f;
        var c = GUI.color;
        c.r = num;
        GUI.color = c;
        num = 1f;
        var c2 = GUI.color;
        c2.g = num;
        GUI.color = c2;
        num = 1f;
        var c3 = GUI.color;
        c3.b = num;
        GUI.color = c3;
        num = 1f;
        var c4 = GUI.color;
        c4.a = num;
        GUI.color = c4;
    }

    /// <summary>
    /// Hides the same background renderer that Start_the_game hides.
    /// </summary>
    public virtual void SetEcra_Zero()
    {
        ECRAN_SETUP = 0;
        menu_fundo.renderer.enabled = false;
    }
}
