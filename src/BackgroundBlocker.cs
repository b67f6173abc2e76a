/*
 * Fades a sprite, stretched to cover its collider, in and out with iTween value tweens that call
 * setAlpha by name, and deactivates the object once a hide completes.
 */
using UnityEngine;

public class BackgroundBlocker : MonoBehaviour {
	
	public SpriteRenderer _backSprite;
	public BoxCollider _collider;
	private float mAlpha = 0f;
	public float _fullAlpha = 0.3f;

	void Start() {
		// Divides collider size by sprite bounds so the sprite covers the collider; for example, a
		// collider width of 10 and a sprite width of 2 give an x scale of 5.
		_backSprite.transform.localScale = new Vector3(_collider.size.x/_backSprite.bounds.size.x,_collider.size.y/_backSprite.bounds.size.y,1f);
		setAlpha(0f);
		this.gameObject.SetActive(false);
	}
	
	void OnDestroy() {
		iTween.Stop(this.gameObject);
	}
	
	public void show(float time) {
		this.gameObject.SetActive(true);
		iTween.Stop(this.gameObject);
		iTween.ValueTo(this.gameObject,iTween.Hash("from",0f,"to",_fullAlpha,"time",time,"onupdate","setAlpha","easetype",iTween.EaseType.easeOutSine));
	}
	
	public void hide(float time) {
		iTween.Stop(this.gameObject);
		// Starts from mAlpha, so a hide during a show fades from the current alpha instead of
		// jumping.
		iTween.ValueTo(this.gameObject,iTween.Hash("from",mAlpha,"to",0f,"time",time,"onupdate","setAlpha","easetype",iTween.EaseType.easeInSine,"oncomplete","onHidden"));
	}
	
	private void setAlpha(float alpha) {
		mAlpha = alpha;
		Color c = _backSprite.color;
		c.a = alpha;
		_backSprite.color = c;
	}
	
	private void onHidden() {
		this.gameObject.SetActive(false);
	}
}
