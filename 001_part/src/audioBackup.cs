/*
 * Wraps this object's AudioSource: PlayLoop sets a clip to repeat, PlayOne layers a one-shot over
 * whatever is playing, StopLoop clears the clip and stops, and setVolume sets the volume. The
 * alias methods let SendMessage callers using different method names reach these same behaviours.
 */
using UnityEngine;

public class audioBackup : MonoBehaviour {
    /// <summary>
    /// Assigning the clip replaces any loop already playing, so only one loop runs at a time.
    /// </summary>
    public virtual void  PlayLoop (AudioClip oclip){
        audio.clip = oclip;
        audio.loop = true;
        audio.Play();
    }
    /// <summary>
    /// PlayOneShot leaves audio.clip and loop untouched, so a loop started by PlayLoop keeps
    /// playing underneath.
    /// </summary>
    public virtual void  PlayOne (AudioClip oclip){
        audio.PlayOneShot(oclip);
    }

    public virtual void  StopLoop (){
        audio.clip = null;
        audio.Stop ();
    }
    public virtual void setVolume(float o_volume){
        audio.volume = o_volume;
    }

    /// <summary>
    /// The names that the battle sends to audio2 for a clip played once.
    /// </summary>
    public virtual void PlayOneShot (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlaySnd (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlayIngameUnit (AudioClip oclip){ PlayOne(oclip); }
    public virtual void Play_Mosquete_2 (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlayUnitSelectAudioClip (AudioClip oclip){ PlayOne(oclip); }
    public virtual void Reproducir_audio (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlaySoundEffect (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlaySoundUI (AudioClip oclip){ PlayOne(oclip); }
    public virtual void PlayHighMouse (AudioClip oclip){ PlayOne(oclip); }
    public virtual void setSource (AudioClip oclip){ PlayOne(oclip); }
    public virtual void Boing (AudioClip oclip){ PlayOne(oclip); }

    /// <summary>
    /// The names that the battle sends to audio2 to stop its sound.
    /// </summary>
    public virtual void Stop_Heli (){ StopLoop(); }
    public virtual void Pause_ExplosionMusic (){ StopLoop(); }
    public virtual void stopMenuMUsic (){ StopLoop(); }
}
