/*
 * Reacts to its first trigger contact according to its own tag, then destroys itself. With tag
 * InimigosMontados it sends FalhouPergunta to the in-game GUI found in Start and spawns a score
 * popup and an impact effect; with ArqNormal it spawns only the impact and sends
 * FalhouPerguntaEspecial.
 */
using UnityEngine;



public class anvil : MonoBehaviour {
	public ingame_buttons main_gui;
	public GameObject MakeScore;
	public GameObject Impact;
	
	public virtual void Start () {
		GameObject MainScene = GameObject.FindWithTag("MainScene");
		main_gui = (ingame_buttons) MainScene.GetComponent(typeof(ingame_buttons));
	}
	
	/// <summary>
	/// The other collider is never checked, so any trigger contact counts, and the Destroy at the
	/// end runs for every tag, even one matched by neither branch.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) {
		
		if(this.gameObject.tag == "InimigosMontados"){
			main_gui.SendMessage("FalhouPergunta");
			GameObject ScoreShow = (GameObject) Instantiate(MakeScore, new Vector3(0,0,0), Quaternion.identity);
			ScoreShow.transform.position = this.gameObject.transform.position;
			// Each spawned object keeps the anvil's x and y but gets a fixed z of 22.6755.
			float z = 22.6755f;
			Vector3 v = ScoreShow.transform.position;
			v.z = z;
			ScoreShow.transform.position = v;
			int y = 180;
			Vector3 euler = ScoreShow.transform.eulerAngles;
			euler.y = y;
			ScoreShow.transform.eulerAngles = euler;
			
			
			GameObject Impacto = (GameObject) Instantiate(Impact, new Vector3(0,0,0), Quaternion.identity);
			Impacto.transform.position = this.gameObject.transform.position;
			float z2 = 22.6755f;
			Vector3 v2 = Impacto.transform.position;
			v2.z = z2;
			Impacto.transform.position = v2;
			int x = -90;
			Vector3 euler2 = Impacto.transform.eulerAngles;
			euler2.x = x;
			Impacto.transform.eulerAngles = euler2;
		} else if(this.gameObject.tag == "ArqNormal"){
			GameObject Impacto = (GameObject) Instantiate(Impact, new Vector3(0,0,0), Quaternion.identity);
			Impacto.transform.position = this.gameObject.transform.position;
			float z = 22.6755f;
			Vector3 v = Impacto.transform.position;
			v.z = z;
			Impacto.transform.position = v;
			int x = -90;
			Vector3 euler = Impacto.transform.eulerAngles;
			euler.x = x;
			Impacto.transform.eulerAngles = euler;
			
			main_gui.SendMessage("FalhouPerguntaEspecial");
		}
		
		Destroy(this.gameObject);
	}
	
}
