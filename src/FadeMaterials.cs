/*
 * Fades every material on this renderer linearly over three seconds; iTween calls setAlpha by name
 * on each update, which changes only alpha and keeps the RGB.
 */
using UnityEngine;

class FadeMaterials : MonoBehaviour
{
		public void FadeOut() {
				iTween.ValueTo(gameObject,iTween.Hash("from",1.0f,"to",0.0f,"time",3f,"easetype","linear","onupdate","setAlpha"));
				}
				public void FadeIn() {
				iTween.ValueTo(gameObject,iTween.Hash("from",0.0f,"to",1.0f,"time",3f,"easetype","linear","onupdate","setAlpha"));
				}
				public void setAlpha(float newAlpha) {
				foreach (Material display in renderer.materials) {
				display.color = new Color(display.color.r,display.color.g,display.color.b,newAlpha);
				}
				}
}
