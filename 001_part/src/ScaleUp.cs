/*
 * Grows the object until its x scale reaches 0.6, and while its material is at least half opaque,
 * periodically spawns copies of nuvem near it with random rotation and offset.
 */
using System;
using UnityEngine;

[Serializable]
public class ScaleUp : MonoBehaviour
{
    public GameObject nuvem;
    public float Timing_To_Create = 0.4f;
    /// <summary>
    /// Starts above Timing_To_Create, so the first spawn happens on the first frame the alpha check
    /// passes.
    /// </summary>
    public float Timing = 3f;

    public virtual void Update()
    {
        GameObject actuacao;
        if (!this.gameObject)
        {
            return;
        }

        // Each axis grows 1 unit per second; x can end slightly above 0.6 because the check runs
        // before the step.
        if (this.gameObject.transform.localScale.x < 0.6f)
        {
            Vector3 scale = this.gameObject.transform.localScale;
            scale.x = scale.x + (1 * Time.deltaTime);
            this.gameObject.transform.localScale = scale;
            scale = this.gameObject.transform.localScale;
            scale.z = scale.z + (1 * Time.deltaTime);
            this.gameObject.transform.localScale = scale;
            scale = this.gameObject.transform.localScale;
            scale.y = scale.y + (1 * Time.deltaTime);
            this.gameObject.transform.localScale = scale;
        }

        if (this.gameObject.renderer.material.color.a >= 0.5f)
        {
            Timing += 1 * Time.deltaTime;
            if (Timing <= Timing_To_Create)
            {
                return;
            }

            Timing = 0;
            actuacao = (GameObject)GameObject.Instantiate(this.nuvem, new Vector3(0, 0, 0), Quaternion.identity);
            actuacao.transform.position = this.gameObject.transform.position;
            Vector3 angles = actuacao.transform.eulerAngles;
            angles.z = UnityEngine.Random.Range(0, 360);
            actuacao.transform.eulerAngles = angles;
            Vector3 position = actuacao.transform.position;
            // Integer Range excludes its maximum, so the x offset is a whole number from -3 to 2,
            // and y from -2 to 1.
            position.x = position.x + UnityEngine.Random.Range(-3, 3);
            actuacao.transform.position = position;
            position = actuacao.transform.position;
            position.y = position.y + UnityEngine.Random.Range(-2, 2);
            actuacao.transform.position = position;
        }
    }

    public virtual void Main()
    {
    }
}
