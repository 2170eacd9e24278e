using UnityEngine;

public class audioBackup : MonoBehaviour {
    /// <summary>
    /// Replaces whatever clip was looping on this source.
    /// </summary>
    public virtual void  PlayLoop (AudioClip oclip){
        audio.clip = oclip;
        audio.loop = true;
        audio.Play();
    }
    public virtual void  PlayOne (AudioClip oclip){
        audio.PlayOneShot(oclip);
    }

    public virtual void  StopLoop (){
        // Clearing the clip keeps a later Play from restarting the old loop.
        audio.clip = null;
        audio.Stop ();
    }
    public virtual void setVolume(float o_volume){
        audio.volume = o_volume;
    }
}
