/*
 * Drives three demo sprites. Every second a random pose plays on posedSprite, its label is
 * updated, and funkySprite is paused or resumed. funkySprite also loops reverse "Look up" then
 * "Munch" by swapping its completion delegate, while Update cycles its colour and offset. The
 * resize callback of resizingSprite keeps its box collider matched to the new size.
 */
using UnityEngine;

public class Demo : MonoBehaviour
{
    public PackedSprite posedSprite = null;
    public PackedSprite resizingSprite = null;
    public TextMesh posedSpriteLabel = null;
    public PackedSprite funkySprite = null;
    
    protected int currentPose = 0;
    protected string labelContent = "";
    protected float stepper = 0.0f;
    
    
    // Use this for initialization
    void Start()
    {
        // The original label text is saved once, so each pose line replaces the last one instead
        // of piling onto it.
        labelContent = posedSpriteLabel.text;
        InvokeRepeating("ChangePose", 1.0f, 1.0f);
        
        // The delegate is set before the first play, so finishing this reverse "Look up" hands
        // over to LookUpAnimDone.
        funkySprite.SetAnimCompleteDelegate(LookUpAnimDone);
        funkySprite.PlayAnimInReverse("Look up");
        InvokeRepeating("PauseUnpauseFunkyAnim", 1.0f, 1.0f); 
        
        resizingSprite.SetSpriteResizedDelegate(HandleResize);
    }
    
    
    public void HandleResize(float newWidth, float newHeight, SpriteBase sprite)
    {
        // Adjust a box collider attached to the sprite
        BoxCollider collider = (BoxCollider)sprite.gameObject.collider;
        
        // The center shift below is half the size change, negated in x. Growing from 2x2 to 4x4
        // moves the center by (-1, +1), which keeps the right and bottom edges where they were.
        Vector3 oldSize = collider.size;
        
        // Set the size to match the new dimensions
        collider.size = new Vector3(newWidth, newHeight, 0.1f);
        
        // Need to center at the new dimensions
        collider.center += Vector3.Scale(oldSize - collider.size, 
                                                new Vector3(0.5f, -0.5f, 1.0f));
    }
    
    
    void ChangePose()
    {
        // Choose a random pose for our sprite and play it
        currentPose = Random.Range(0, posedSprite.animations.Length);
        // Random.Range with ints excludes the upper bound, so currentPose is a valid index. The
        // label shows it one-based.
        posedSprite.PlayAnim(currentPose);
        
        posedSpriteLabel.text = labelContent + "\nPose " + (currentPose + 1);
    }
    
    
    void LookUpAnimDone()
    {
        funkySprite.SetAnimCompleteDelegate(MunchAnimDone);
        funkySprite.PlayAnim("Munch");
    }
    
    
    void MunchAnimDone()
    {
        funkySprite.SetAnimCompleteDelegate(LookUpAnimDone);
        funkySprite.PlayAnimInReverse("Look up");
    }
    
    
    void PauseUnpauseFunkyAnim()
    {
        if(funkySprite.IsAnimating())
        {
            funkySprite.PauseAnim();
        }
        else
        {
            funkySprite.UnpauseAnim();
        }
    }
    
    
    // Update is called once per frame
    void Update()
    {
        stepper += 2.0f * Time.deltaTime;
        
        funkySprite.SetColor(new Color(
                                Mathf.Sin(stepper * 0.5f),
                                Mathf.Cos(stepper * 0.1f),
                                Mathf.Sin(stepper * 0.3f),
                                0.8f + Mathf.Sin(stepper * 0.2f)));
        
        funkySprite.SetOffset(new Vector3(Mathf.Sin(stepper),
                                            Mathf.Cos(stepper),
                                            Mathf.Sin(stepper)) * 0.3f);
    }
}
