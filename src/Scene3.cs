/*
 * Runs a step-by-step design screen in Unity: each category button (top, heel, buckle, diamond,
 * flower, texture) opens its row of item sprites and hides the other rows. A picked item is copied
 * onto one of the preview objects GameObject1 to GameObject5. The top design number is stored in
 * GameManager.Instance.countershoe, and the texture and color steps read it to decide which
 * Designt…Designttttt layer to show and tint. After a choice an OK button slides in; onok through
 * onok4 then enable and pulse button_heel, button_buckle, button_diamond, button_flower and
 * button_texture in that order. Every target is looked up by name with GameObject.Find, so the
 * hierarchy names are part of the contract. After the last OK, f1 gathers the pieces under
 * "import", which play() keeps alive while it loads LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Items are hidden and locked by switching off their SpriteRenderer, BoxCollider or tk2dButton
/// rather than by deactivating the GameObject. That matters because GameObject.Find only returns
/// active objects, so a hidden item can still be found and switched back on later. Renaming or
/// deactivating any of these objects makes the next Find return null and the following GetComponent
/// call throw.
/// </summary>
public class Scene3 : MonoBehaviour
{
	/// <summary>
	/// Palette for the top step. Every ontopN tints the ten obj1 slots with entries 0 to 9, so the
	/// array needs at least ten entries or the slot loop throws IndexOutOfRangeException at the
	/// first missing index. As a serialized field it is read from whichever Scene3 instance handles
	/// the call.
	/// </summary>
	public Color32[] colors;

	/// <summary>
	/// Palette for the heel step, read only in the heel branch of OnMouseDown for obj2 (0) to obj2
	/// (9). That branch runs on the clicked item's own Scene3 component, so that instance must
	/// carry at least ten entries here.
	/// </summary>
	public Color32[] colors2;

	/// <summary>
	/// Tints for the Design layers, indexed one-based by colorpicker(n) as colors3[n-1]. For
	/// example n = 1 reads entry 0 and n = 4 reads entry 3, so n must lie between 1 and the array
	/// length.
	/// </summary>
	public Color32[] colors3;
	/// <summary>
	/// Runs when the component starts. It calls DorbeVan.ShowAddBanner with BottomCenter, then
	/// checks button_top's tk2dButton. Only while that button is still enabled does it reset the
	/// three GameManager counters and start button_top pulsing. A missing or inactive button_top
	/// makes Find return null, and the GetComponent call then throws before the reset.
	/// </summary>
	private void Start()
	        {
		        // The banner call comes before the check and is not guarded, so it happens on the
		        // Start of every Scene3 instance.
		        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		
		
		
		        // A Scene3 that an item unlocked during the design adds keeps the steps made so far.
		        if(GameObject.Find("button_top").GetComponent<tk2dButton>().enabled)
		        {
		        // counter is the tally that the colouredshoes branch of OnMouseDown raises by one
		        // per press; it starts again from 0 here.
		        GameManager.Instance.counter=0;
		        GameManager.Instance.counter1=0;
		        // A countershoe of 0 matches none of the 1 to 20 cases in ontexture1 to ontexture5
		        // and colorpicker, so no Design layer is shown or tinted until an ontopN method
		        // stores a real number.
		        GameManager.Instance.countershoe=0;
		
		
		        // The tween loops without end: iTween ping-pongs button_top's scale between its
		        // current value and 1 on x and y, one second each way with linear easing. Later,
		        // ontop disables the button and issues a separate one-shot ScaleTo to a fixed
		        // value.
		        iTween.ScaleTo(GameObject.Find("button_top"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		        }
	        }

	        /// <summary>
	        /// Coroutine that opens the top step; it runs only when started with StartCoroutine.
	        /// Everything before the yield runs in the frame it is started: the hint sprites
	        /// videoButton (14) to (20) appear, button_top is locked, outer-grid is revealed and
	        /// the effects play. After 0.1 s the twenty top items become visible and clickable, and
	        /// the heel, flower, texture, diamond and buckle rows are switched off, leaving one
	        /// item row active.
	        /// </summary>
	        private IEnumerator ontop()
	        {
		        
		
		        // The range 14 to 20 is inclusive, so seven hint sprites are shown. Every ontopN
		        // hides the same seven again as its first step.
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=true;
		        }
		
		        // Disabling the tk2dButton stops further presses of button_top. It also makes
		        // Start's check fail for any Scene3 that starts later in this scene, so those skip
		        // the counter reset.
		        GameObject.Find("button_top").GetComponent<tk2dButton>().enabled = false;
		
		        GameObject.Find("outer-grid").GetComponent<SpriteRenderer>().enabled=true;
		
		
		        // This is a single, non-looping scale to about 0.909 on x and y over one second
		        // with linear easing; the other category steps use the same target, apart from
		        // onbuckle.
		        iTween.ScaleTo(GameObject.Find("button_top"),iTween.Hash("x",0.9090909f,"y",0.9090909f,"time",1f, "easetype", iTween.EaseType.linear));

				

		        // The sound and particle feedback start immediately, in the same frame as the
		        // click, before the 0.1 s pause.
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();

		
		        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the row swap below
		        // would never happen.
		        yield return new WaitForSeconds(0.1f);



	
		
		        // Both switches are needed. The renderer makes top1 to top20 visible, and the
		        // collider lets them receive mouse events. Each name must exist and be active, or
		        // Find returns null and the loop throws part way through, leaving some items shown
		        // and others not.
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=true;
			        GameObject.Find("top"+a).GetComponent<BoxCollider>().enabled=true;
		        }
		
		        // The other five rows are switched off with the same counts the other step methods
		        // use: 20 heels, 25 flowers, 5 textures, 26 diamonds and 30 buckles.
		        for(int b=1;b<=20;b++)
		        {
			        GameObject.Find("heel"+b).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("heel"+b).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int e=1;e<=25;e++)
		        {
			        GameObject.Find("flower"+e).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("flower"+e).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int c=1;c<=5;c++)
		        {
			        GameObject.Find("texture"+c).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("texture"+c).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int d=1;d<=26;d++)
		        {
			        GameObject.Find("diamond"+d).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("diamond"+d).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int g=1;g<=30;g++)
		        {
			        GameObject.Find("buckle"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("buckle"+g).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Coroutine for the heel step, built like ontop. The hint sprites videoButton (7) to
	        /// (13) appear, button_heel is locked and scaled to about 0.909, and the effects play.
	        /// After 0.1 s the twenty heel items become visible and clickable, while the top,
	        /// flower, texture, diamond and buckle rows are switched off.
	        /// </summary>
	        private IEnumerator onheel()
	        {
		
		        // Here the happy sound starts first, and outer-grid is left in whatever state
		        // ontop put it.
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();
		
		        // These seven hints are hidden again by onflower, which clears 7 to 13, and by any
		        // OnMouseDown, which clears 0 to 13.
		        for(int f=7;f<=13;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=true;
		        }
		
		        // onok enabled button_heel to start this step; turning it off here keeps a second
		        // press from re-entering the heel step.
		        GameObject.Find("button_heel").GetComponent<tk2dButton>().enabled = false;
		
		        iTween.ScaleTo(GameObject.Find("button_heel"),iTween.Hash("x",0.9090909f,"y",0.9090909f,"time",1f, "easetype", iTween.EaseType.linear));
				

		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		
		        // After the 0.1 s pause the rows swap in a single frame, so the player never sees
		        // two rows clickable at once.
		        yield return new WaitForSeconds(0.1f);
		
		
		        // The heel colliders must be on, because Unity only calls OnMouseDown on an object
		        // whose collider is hit. The heel branch of OnMouseDown depends on these clicks.
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("heel"+a).GetComponent<SpriteRenderer>().enabled=true;
			        GameObject.Find("heel"+a).GetComponent<BoxCollider>().enabled=true;
		        }
		
		        // ontopN already turned off the renderers and tk2dButtons of top1 to top20. This
		        // loop also clears their colliders, so the top items stop receiving mouse events
		        // from this step on.
		        for(int b=1;b<=20;b++)
		        {
			        GameObject.Find("top"+b).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+b).GetComponent<BoxCollider>().enabled=false;
		        }
		
		        for(int e=1;e<=25;e++)
		        {
			        GameObject.Find("flower"+e).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("flower"+e).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int c=1;c<=5;c++)
		        {
			        GameObject.Find("texture"+c).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("texture"+c).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int d=1;d<=26;d++)
		        {
			        GameObject.Find("diamond"+d).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("diamond"+d).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int g=1;g<=30;g++)
		        {
			        GameObject.Find("buckle"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("buckle"+g).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Coroutine for the flower step. It shows the hint sprites videoButton (0) to (6) and
	        /// hides (7) to (13), locks button_flower, and hides OK3, the diamond confirmation.
	        /// After 0.1 s it shows the twenty-five flower items and hides the other five rows.
	        /// </summary>
	        private IEnumerator onflower()
	        {
		
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();
		
		
		        for(int f=0;f<=6;f++)
		        {
			        // The bounds are inclusive, so 0 to 6 is seven sprites, the same count as the
			        // top, heel and diamond hint groups.
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        for(int f=7;f<=13;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		
		        // button_flower gets the same one-shot scale to about 0.909 as the other category
		        // buttons before its tk2dButton is switched off.
		        iTween.ScaleTo(GameObject.Find("button_flower"),iTween.Hash("x",0.9090909f,"y",0.9090909f,"time",1f, "easetype", iTween.EaseType.linear));
				

		        GameObject.Find("button_flower").GetComponent<tk2dButton>().enabled = false;
		
		        // OK3's sprite and collider are switched off so the diamond confirmation cannot be
		        // pressed during the flower step; onok3 already disabled its tk2dButton.
		        GameObject.Find("OK3").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("OK3").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("OK3").GetComponent<BoxCollider>().enabled=false;

		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		
		        yield return new WaitForSeconds(0.1f);
		
		
		        // Flowers are numbered flower1 to flower25, and the flower branch of OnMouseDown
		        // hides the same 25 after a pick.
		        for(int a=1;a<=25;a++)
		        {
			        GameObject.Find("flower"+a).GetComponent<SpriteRenderer>().enabled=true;
			        GameObject.Find("flower"+a).GetComponent<BoxCollider>().enabled=true;
		        }
		
		        // The top and heel rows may already be hidden by earlier steps. Switching them off
		        // again costs nothing and guarantees the state whatever ran before.
		        for(int f=1;f<=20;f++)
		        {
			        GameObject.Find("top"+f).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+f).GetComponent<BoxCollider>().enabled=false;
		        }
		
		        for(int g=1;g<=20;g++)
		        {
			        GameObject.Find("heel"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("heel"+g).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int h=1;h<=5;h++)
		        {
			        GameObject.Find("texture"+h).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("texture"+h).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int i=1;i<=26;i++)
		        {
			        GameObject.Find("diamond"+i).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("diamond"+i).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int n=1;n<=30;n++)
		        {
			        GameObject.Find("buckle"+n).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("buckle"+n).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Coroutine for the texture step. It shows the hint sprites videoButton (21) and (22),
	        /// locks button_texture, hides OK4 and its collider, and plays the effects. After 0.1 s
	        /// it shows the five texture swatches and hides the top, heel, flower, diamond and
	        /// buckle rows.
	        /// </summary>
	        private IEnumerator ontexture()
	        {
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();
		
		        // These two hints are hidden again by whichever ontexture1 to ontexture5 runs
		        // next.
		        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=true;
		
		        GameObject.Find("button_texture").GetComponent<tk2dButton>().enabled = false;

		        iTween.ScaleTo(GameObject.Find("button_texture"),iTween.Hash("x",0.9090909f,"y",0.9090909f,"time",1f, "easetype", iTween.EaseType.linear));
		
		        // OK4 is the flower confirmation, whose button onok4 already disabled; hiding it
		        // here clears it from the screen once the texture step opens.
		        GameObject.Find("OK4").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("OK4").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("OK4").GetComponent<BoxCollider>().enabled=false;

		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        yield return new WaitForSeconds(0.1f);
		
		
		        // All five swatch sprites are made visible, but the collider lines that follow
		        // touch only texture1, texture3 and texture4.
		        for(int a=1;a<=5;a++)
		        {
			        GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=true;
		        }
		        GameObject.Find("texture"+1).GetComponent<BoxCollider>().enabled=true;
		        GameObject.Find("texture"+3).GetComponent<BoxCollider>().enabled=true;
		        GameObject.Find("texture"+4).GetComponent<BoxCollider>().enabled=true;

		
		        // The texture row is the only one of the six item rows left out of this hide list,
		        // so after the swap the swatches are the only item row visible.
		        for(int b=1;b<=20;b++)
		        {
			        GameObject.Find("top"+b).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+b).GetComponent<BoxCollider>().enabled=false;
		        }
		
		        for(int c=1;c<=20;c++)
		        {
			        GameObject.Find("heel"+c).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("heel"+c).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int e=1;e<=25;e++)
		        {
			        GameObject.Find("flower"+e).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("flower"+e).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int d=1;d<=26;d++)
		        {
			        GameObject.Find("diamond"+d).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("diamond"+d).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int g=1;g<=30;g++)
		        {
			        GameObject.Find("buckle"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("buckle"+g).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Coroutine for the diamond step. The hint sprites videoButton (23) to (29) appear,
	        /// button_diamond is locked and scaled, and OK2, the buckle confirmation, loses its
	        /// button and sprite. After 0.1 s the twenty-six diamond items become visible and
	        /// clickable while the other rows are hidden.
	        /// </summary>
	        private IEnumerator ondiamond()
	        {
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();
		
		        // Seven hints, 23 to 29; OnMouseDown later hides them as part of its 23 to 35
		        // sweep.
		        for(int f=23;f<=29;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=true;
		        }
		
		        GameObject.Find("button_diamond").GetComponent<tk2dButton>().enabled = false;
		
		        iTween.ScaleTo(GameObject.Find("button_diamond"),iTween.Hash("x",0.9090909f,"y",0.9090909f,"time",1f, "easetype", iTween.EaseType.linear));
		
		        // Hiding OK2 here removes the buckle step's confirmation from the screen once the
		        // diamond step has opened.
		        GameObject.Find("OK2").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("OK2").GetComponent<SpriteRenderer>().enabled=false;

		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        yield return new WaitForSeconds(0.1f);
		
		
		        // There are 26 diamonds; the diamond branch of OnMouseDown hides exactly diamond1
		        // to diamond26 after a pick.
		        for(int a=1;a<=26;a++)
		        {
			        GameObject.Find("diamond"+a).GetComponent<SpriteRenderer>().enabled=true;
			        GameObject.Find("diamond"+a).GetComponent<BoxCollider>().enabled=true;
		        }
		
		        // The buckle row, shown by onbuckle in the step before, is among the rows switched
		        // off here, so its items stop taking clicks.
		        for(int b=1;b<=20;b++)
		        {
			        GameObject.Find("top"+b).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+b).GetComponent<BoxCollider>().enabled=false;
		        }
		
		        for(int f=1;f<=20;f++)
		        {
			        GameObject.Find("heel"+f).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("heel"+f).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int g=1;g<=25;g++)
		        {
			        GameObject.Find("flower"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("flower"+g).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int h=1;h<=5;h++)
		        {
			        GameObject.Find("texture"+h).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("texture"+h).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int i=1;i<=30;i++)
		        {
			        GameObject.Find("buckle"+i).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("buckle"+i).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Coroutine for the buckle step. The hint sprites videoButton (30) to (35) appear, the
	        /// tweens on button_buckle are stopped and the button locked, and OK1, the heel-color
	        /// confirmation, is hidden and disabled. After 0.1 s the thirty buckle items are shown
	        /// and clickable while the other rows are hidden.
	        /// </summary>
	        private IEnumerator onbuckle()
	        {
		        GameObject.Find("happy").GetComponent<AudioSource>().Play ();
		
		        // The range 30 to 35 is six sprites, one fewer than the top, heel, flower and
		        // diamond hint groups.
		        for(int f=30;f<=35;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=true;
		        }
		
		        // iTween.Stop halts the tweens running on button_buckle, including the ping-pong
		        // started in onok1, and leaves the scale wherever it was at that moment. Unlike
		        // the other steps, no fixed scale is applied afterwards.
		        iTween.Stop(GameObject.Find("button_buckle"));
		        GameObject.Find("button_buckle").GetComponent<tk2dButton>().enabled = false;

		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
		
		        // OK1 appears only after a colouredshoes pick. Hiding and disabling it here stops
		        // the heel color from being confirmed again once buckles are open.
		        GameObject.Find("OK1").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("OK1").GetComponent<tk2dButton>().enabled = false;
		
		        yield return new WaitForSeconds(0.1f);
		
		
		        // There are 30 buckles, the largest row; the BUCKLE branch of OnMouseDown hides
		        // the same 30 after a pick.
		        for(int a=1;a<=30;a++)
		        {
			        GameObject.Find("buckle"+a).GetComponent<SpriteRenderer>().enabled=true;
			        GameObject.Find("buckle"+a).GetComponent<BoxCollider>().enabled=true;
		        }
		
		        // The heel colliders are cleared here as well, so a heel clicked now cannot reach
		        // OnMouseDown's heel branch and rebuild the obj2 palette.
		        for(int b=1;b<=20;b++)
		        {
			        GameObject.Find("top"+b).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+b).GetComponent<BoxCollider>().enabled=false;
		        }
		
		        for(int f=1;f<=20;f++)
		        {
			        GameObject.Find("heel"+f).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("heel"+f).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int g=1;g<=25;g++)
		        {
			        GameObject.Find("flower"+g).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("flower"+g).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int h=1;h<=5;h++)
		        {
			        GameObject.Find("texture"+h).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("texture"+h).GetComponent<BoxCollider>().enabled=false;
		        }
		        for(int i=1;i<=26;i++)
		        {
			        GameObject.Find("diamond"+i).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("diamond"+i).GetComponent<BoxCollider>().enabled=false;
		        }
	        }

	        /// <summary>
	        /// Picks top design 1 and opens its color palette. It hides the seven top hints and
	        /// records countershoe = 1 for the texture and color steps. It shows top_0051_1 with
	        /// its shading top_0050_shading1, copies that sprite onto GameObject1, and hides and
	        /// disables the twenty top buttons. It then fills the ten obj1 slots with the same
	        /// sprite tinted by colors[0] to colors[9]. ontop2 to ontop20 repeat this sequence with
	        /// their own number and sprite names.
	        /// </summary>
	        public void ontop1()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        // The texture and color steps branch on this value. With 1 stored, ontexture2
		        // would reveal Designtt1, and colorpicker would tint Designt1 through
		        // Designttttt1.
		        GameManager.Instance.countershoe=1;
		        GameObject.Find("top_0051_1").GetComponent<SpriteRenderer>().enabled=true;
		        // Only the sprite is copied to GameObject1 here; its color comes later from
		        // whichever obj0 to obj9 method runs.
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0051_1").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0050_shading1").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        // The renderer and tk2dButton of top1 to top20 are switched off here, and nothing
		        // in this class turns those tk2dButtons back on. Their BoxColliders stay as they
		        // were until onheel or a later step clears them.
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }


		
		        // Slot b gets colors[b], so obj1 (0) shows colors[0] and obj1 (9) shows colors[9].
		        // obj0 to obj9 later copy the slot's renderer color onto GameObject1, which is how
		        // the chosen palette entry reaches the preview.
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0051_1").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        // Enabling both the tk2dButton and the BoxCollider is what makes the ten slots
			        // pressable for this step; onok turns the same three switches off again.
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 2 version of ontop1: it stores countershoe = 2 and uses top_0049_2 and
	        /// top_0048_shading2. A later ontexture4 would then reveal Designtttt2.
	        /// </summary>
	        public void ontop2()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		       GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=2;
		        GameObject.Find("top_0049_2").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0049_2").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0048_shading2").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0049_2").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 3: stores countershoe = 3 and uses top_0047_3 and top_0046_shading3.
	        /// colorpicker then tints Designt3 through Designttttt3.
	        /// </summary>
	        public void ontop3()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=3;
		        GameObject.Find("top_0047_3").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0047_3").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0046_shading3").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0047_3").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 4: stores countershoe = 4 and uses top_0045_4 and top_0044_shading4. Like the
	        /// others, it disables all twenty top tk2dButtons, so no second top design can be
	        /// pressed in this pass.
	        /// </summary>
	        public void ontop4()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=4;
		        GameObject.Find("top_0045_4").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0045_4").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0044_shading4").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0045_4").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 5: stores countershoe = 5 and uses top_0043_5 and top_0042_shading5. The obj1
	        /// slots are given tk2dButton and BoxCollider again, so they stay pressable even if an
	        /// earlier pass had switched them off.
	        /// </summary>
	        public void ontop5()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=5;
		        GameObject.Find("top_0043_5").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0043_5").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0042_shading5").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0043_5").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 6: stores countershoe = 6 and uses top_0041_6 and top_0040_shading6. The
	        /// sprite for GameObject1 and for every slot is read from the top_0041_6 renderer, so
	        /// that object must exist and be active when this runs.
	        /// </summary>
	        public void ontop6()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=6;
		        GameObject.Find("top_0041_6").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0041_6").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0040_shading6").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0041_6").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 7: stores countershoe = 7 and uses top_0039_7 and top_0038_shading7. A later
	        /// ontexture3 would reveal Designttt7, and colorpicker(2) would tint its five layers
	        /// with colors3[1].
	        /// </summary>
	        public void ontop7()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=7;
		        GameObject.Find("top_0039_7").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0039_7").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0038_shading7").GetComponent<SpriteRenderer>().enabled=true;
			    GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0039_7").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 8: stores countershoe = 8 and uses top_0037_8 and top_0036_shading8. The
	        /// sprite numbers fall by two per design, so design 1 uses 0051/0050 and design 8 uses
	        /// 51 − 2·7 = 37 and 36.
	        /// </summary>
	        public void ontop8()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=8;
		        GameObject.Find("top_0037_8").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0037_8").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0036_shading8").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0037_8").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

			/// <summary>
			/// Design 9: stores countershoe = 9 and uses top_0035_9 and top_0034_shading9. The same
			/// countdown gives 51 − 2·8 = 35 for the base sprite.
			/// </summary>
			public void ontop9()
			{
				for(int f=14;f<=20;f++)
				{
					GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
				}
				GameObject.Find("click").GetComponent<AudioSource>().Play ();
				GameManager.Instance.countershoe=9;
				GameObject.Find("top_0035_9").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0035_9").GetComponent<SpriteRenderer>().sprite;
				GameObject.Find("top_0034_shading9").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				for(int a=1;a<=20;a++)
				{
					GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
					GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
				}
				
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0035_9").GetComponent<SpriteRenderer>().sprite;
					GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
					GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
					GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
				}
			}

	        /// <summary>
	        /// Design 10: stores countershoe = 10 and uses top_0033_10 and top_0032_shading10. Slot
	        /// obj1 (9) gets colors[9], the last entry the slot loop reads.
	        /// </summary>
	        public void ontop10()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		       GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=10;
		        GameObject.Find("top_0033_10").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0033_10").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0032_shading10").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0033_10").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 11: stores countershoe = 11 and uses top_0031_11 and top_0030_shading11.
	        /// ontexture5 would then reveal Designttttt11.
	        /// </summary>
	        public void ontop11()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=11;
		        GameObject.Find("top_0031_11").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0031_11").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0030_shading11").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0031_11").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 12: stores countershoe = 12 and uses top_0029_12 and top_0028_shading12. The
	        /// hints hidden first are the same videoButton (14) to (20) that ontop showed.
	        /// </summary>
	        public void ontop12()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=12;
		        GameObject.Find("top_0029_12").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0029_12").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0028_shading12").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0029_12").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 13: stores countershoe = 13 and uses top_0027_13 and top_0026_shading13. f1
	        /// later moves Designt13 under import along with every other Design layer, whichever
	        /// number was chosen.
	        /// </summary>
	        public void ontop13()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=13;
		        GameObject.Find("top_0027_13").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0027_13").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0026_shading13").GetComponent<SpriteRenderer>().enabled=true;
			    GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0027_13").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 14: stores countershoe = 14 and uses top_0025_14 and top_0024_shading14. It
	        /// plays the same Gud2, Gud3 and particles feedback as the heel branch of OnMouseDown.
	        /// </summary>
	        public void ontop14()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=14;
		        GameObject.Find("top_0025_14").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0025_14").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0024_shading14").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0025_14").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 15: stores countershoe = 15 and uses top_0023_15 and top_0022_shading15.
	        /// colorpicker(1) would then paint Designt15 through Designttttt15 with colors3[0].
	        /// </summary>
	        public void ontop15()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=15;
		        GameObject.Find("top_0023_15").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0023_15").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0022_shading15").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0023_15").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 16: stores countershoe = 16 and uses top_0021_16 and top_0020_shading16.
	        /// ontexture1 would then reveal Designt16.
	        /// </summary>
	        public void ontop16()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=16;
		        GameObject.Find("top_0021_16").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0021_16").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0020_shading16").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0021_16").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 17: stores countershoe = 17 and uses top_0019_17 and top_0018_shading17. The
	        /// countdown check is 51 − 2·16 = 19.
	        /// </summary>
	        public void ontop17()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=17;
		        GameObject.Find("top_0019_17").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0019_17").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0018_shading17").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0019_17").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 18: stores countershoe = 18 and uses top_0017_18 and top_0016_shading18.
	        /// ontexture2 would then reveal Designtt18.
	        /// </summary>
	        public void ontop18()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=18;
		        GameObject.Find("top_0017_18").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0017_18").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0016_shading18").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0017_18").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 19: stores countershoe = 19 and uses top_0015_19 and top_0014_shading19. Its
	        /// slot loop tints obj1 (0) to (9) from colors like every ontopN.
	        /// </summary>
	        public void ontop19()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=19;
		        GameObject.Find("top_0015_19").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0015_19").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0014_shading19").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0015_19").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Design 20, the highest value the texture and color lookups handle: stores
	        /// countershoe = 20 and uses top_0013_20 and top_0012_shading20. Any value above 20
	        /// would match no branch there and leave every Design layer untouched.
	        /// </summary>
	        public void ontop20()
	        {
		        for(int f=14;f<=20;f++)
		        {
			        GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
		        }
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        GameManager.Instance.countershoe=20;
		        GameObject.Find("top_0013_20").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0013_20").GetComponent<SpriteRenderer>().sprite;
		        GameObject.Find("top_0012_shading20").GetComponent<SpriteRenderer>().enabled=true;
		        GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("top"+a).GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("top"+a).GetComponent<tk2dButton>().enabled = false;
		        }
		
		        for(int b=0;b<=9;b++)
		        {
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("top_0013_20").GetComponent<SpriteRenderer>().sprite;
			        GameObject.Find("obj1 ("+b+")").GetComponent<SpriteRenderer>().color=colors[b];
			        GameObject.Find("obj1 ("+b+")").GetComponent<tk2dButton>().enabled = true;
			        GameObject.Find("obj1 ("+b+")").GetComponent<BoxCollider>().enabled=true;
		        }
	        }

	        /// <summary>
	        /// Applies palette slot 0. It copies the tint of obj1 (0), which ontopN set from
	        /// colors[0], onto GameObject1 and plays the Gud1 and Gud effects with the fjob and
	        /// particles sounds. It also slides OK to local x = −3.84 at iTween speed 5 with bounce
	        /// easing, so the choice can be confirmed. obj1 to obj9 do the same for their own slot.
	        /// </summary>
	        public void obj0()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (0)").GetComponent<SpriteRenderer>().color;
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
			
		        // Only x is given, so OK keeps its other local coordinates. Pressing another slot
		        // re-issues the move to the same target, and only GameObject1's color changes.
		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));

	        }

	        /// <summary>
	        /// Slot 1: GameObject1 takes obj1 (1)'s color, which ontopN set to colors[1]. The OK
	        /// move is issued before the effects here, an order that plays out within the same
	        /// frame.
	        /// </summary>
	        public void obj1()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (1)").GetComponent<SpriteRenderer>().color;

		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
				
			    GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 2: GameObject1 takes the tint of obj1 (2). The color is read from the slot
	        /// renderer rather than from colors, so the component handling this press needs no
	        /// colors array of its own.
	        /// </summary>
	        public void obj2()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (2)").GetComponent<SpriteRenderer>().color;
		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 3: copies obj1 (3)'s color. If that slot object is missing or inactive, Find
	        /// returns null and the rest of the method, including the OK move, does not run.
	        /// </summary>
	        public void obj3()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (3)").GetComponent<SpriteRenderer>().color;
				
				iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		
				GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 4: copies obj1 (4)'s color onto GameObject1 and brings OK in so the choice can
	        /// be confirmed.
	        /// </summary>
	        public void obj4()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (4)").GetComponent<SpriteRenderer>().color;

		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
				
			    GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 5: copies obj1 (5)'s color. Slots can be pressed several times in a row until
	        /// onok disables them, and each press overwrites GameObject1's color with the latest
	        /// one.
	        /// </summary>
	        public void obj5()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (5)").GetComponent<SpriteRenderer>().color;
				
				iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
				
			    GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 6: GameObject1 takes the tint of obj1 (6), normally colors[6] from the ontopN
	        /// loop.
	        /// </summary>
	        public void obj6()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (6)").GetComponent<SpriteRenderer>().color;
		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 7: GameObject1 takes the tint of obj1 (7); the OK move goes to the same local x
	        /// = −3.84 as the other slots.
	        /// </summary>
	        public void obj7()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (7)").GetComponent<SpriteRenderer>().color;
		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
						GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

	        /// <summary>
	        /// Slot 8: copies obj1 (8)'s color, normally colors[8], then plays the same effects as
	        /// its siblings.
	        /// </summary>
	        public void obj8()
	        {
		        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (8)").GetComponent<SpriteRenderer>().color;
		        iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				
			    GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
	        }

		/// <summary>
		/// Slot 9, the last one: copies obj1 (9)'s color and plays the effects before starting the
		/// OK move. All of it happens in the same frame, so the result matches the other slots.
		/// </summary>
		public void obj9()
		{
			GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().color = GameObject.Find("obj1 (9)").GetComponent<SpriteRenderer>().color;
			GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();

			iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
		}

	        /// <summary>
	        /// Confirms the top color. It plays Hit1, Wow and click and disables the OK button. It
	        /// then hides and disables all ten obj1 slots, so the palette can no longer change
	        /// GameObject1. Finally it enables button_heel and starts its endless ping-pong between
	        /// its current scale and 1, handing over to onheel.
	        /// </summary>
	        public void onok()
	        {
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        GameObject.Find("OK").GetComponent<tk2dButton>().enabled = false;
		
		        // All three switches are turned off for slots 0 to 9, matching the three that
		        // ontopN turned on.
		        for(int a=0;a<=9;a++)
		        {
			        GameObject.Find("obj1 ("+a+")").GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("obj1 ("+a+")").GetComponent<tk2dButton>().enabled = false;
			        GameObject.Find("obj1 ("+a+")").GetComponent<BoxCollider>().enabled=false;
		        }
				
				// This is the hand-off to the heel step; onheel locks button_heel again once it
				// runs.
				GameObject.Find("button_heel").GetComponent<tk2dButton>().enabled = true;
		
		        iTween.ScaleTo(GameObject.Find("button_heel"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
	        }

	        /// <summary>
	        /// Confirms the heel color. It disables OK1, plays the effects, hides and disables obj2
	        /// (0) to (9), and enables and pulses button_buckle for the buckle step.
	        /// </summary>
	        public void onok1()
	        {
		        GameObject.Find("OK1").GetComponent<tk2dButton>().enabled = false;
		
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        // Turning off the obj2 colliders stops further OnMouseDown calls on the heel color
		        // slots, so GameObject2's color is fixed from here on.
		        for(int a=0;a<=9;a++)
		        {
			        GameObject.Find("obj2 ("+a+")").GetComponent<SpriteRenderer>().enabled=false;
			        GameObject.Find("obj2 ("+a+")").GetComponent<tk2dButton>().enabled = false;
			        GameObject.Find("obj2 ("+a+")").GetComponent<BoxCollider>().enabled=false;
		        }
		        
				// onbuckle later stops this ping-pong with iTween.Stop instead of rescaling the
				// button.
				GameObject.Find("button_buckle").GetComponent<tk2dButton>().enabled = true;
		        iTween.ScaleTo(GameObject.Find("button_buckle"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));

	        }

	        /// <summary>
	        /// Confirms the buckle. It disables OK2's button and hands over to the diamond step by
	        /// enabling and pulsing button_diamond. OK2's sprite stays until ondiamond hides it.
	        /// </summary>
	        public void onok2()
	        {
		        GameObject.Find("OK2").GetComponent<tk2dButton>().enabled = false;
		
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        GameObject.Find("button_diamond").GetComponent<tk2dButton>().enabled = true;
		        iTween.ScaleTo(GameObject.Find("button_diamond"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
	        }

	        /// <summary>
	        /// Confirms the diamond. It disables OK3's button and enables and pulses button_flower;
	        /// onflower hides OK3's sprite and collider afterwards.
	        /// </summary>
	        public void onok3()
	        {
		        GameObject.Find("OK3").GetComponent<tk2dButton>().enabled = false;
		
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        GameObject.Find("button_flower").GetComponent<tk2dButton>().enabled = true;
		        iTween.ScaleTo(GameObject.Find("button_flower"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
	        }

	        /// <summary>
	        /// Confirms the flower. It disables OK4's button and enables and pulses button_texture;
	        /// ontexture hides OK4's sprite and collider afterwards.
	        /// </summary>
	        public void onok4()
	        {
		        GameObject.Find("OK4").GetComponent<tk2dButton>().enabled = false;
		
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		
		        GameObject.Find("button_texture").GetComponent<tk2dButton>().enabled = true;
		        iTween.ScaleTo(GameObject.Find("button_texture"),iTween.Hash("x",1,"y",1,"time",1f, "easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
	        }

	        /// <summary>
	        /// Closes the color wheel and ends the design. It hides hints 36 to 38, disables the
	        /// ten circle-part buttons and OK5, and plays the effects. It then slides the object
	        /// named next to local y = 3.9 over one second and hides the circle parts and
	        /// outer-grid. The move's OnComplete calls f1 on this component's GameObject when the
	        /// tween finishes, so the reparenting happens a second after the press.
	        /// </summary>
	        public void onok5()
	        {
		        GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=false;
		        // circle-part (0) to (9) are disabled one by one with literal indices; together
		        // they are the ten pieces that ontexture1 to ontexture5 enabled.
		        GameObject.Find("circle-part ("+0+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+1+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+2+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+3+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+4+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+5+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+6+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+7+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+8+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("circle-part ("+9+")").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("OK5").GetComponent<tk2dButton>().enabled = false;
		
		
		        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		        GameObject.Find("Wow").GetComponent<AudioSource>().Play();
		        GameObject.Find("click").GetComponent<AudioSource>().Play ();
		        // iTween sends the OnComplete message f1 to the OnCompleteTarget, here this
		        // GameObject, after the move ends. Using time rather than speed fixes that delay
		        // at one second.
		        iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",3.9f,"easetype",iTween.EaseType.easeInOutBounce,"time",1f,"islocal", true,"OnComplete","f1","OnCompleteTarget",this.gameObject));
		
		        // The circle-part renderers are switched off after the tween starts. Their
		        // GameObjects stay active, so later Find calls still reach them.
		        GameObject.Find("circle-part ("+0+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+1+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+2+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+3+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+4+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+5+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+6+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+7+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+8+")").GetComponent<SpriteRenderer>().enabled=false;
		        GameObject.Find("circle-part ("+9+")").GetComponent<SpriteRenderer>().enabled=false;
		        // outer-grid was revealed by ontop; hiding it here clears it from the finished
		        // design.
		        GameObject.Find("outer-grid").GetComponent<SpriteRenderer>().enabled=false;
	        }

	        /// <summary>
	        /// Gathers the finished design under the object named import. The five previews
	        /// GameObject1 to GameObject5 and the hundred Design layers (Designt to Designttttt,
	        /// numbers 1 to 20 each) are reparented to it. Setting transform.parent keeps each
	        /// object's world position, so nothing moves on screen. Hidden layers move too, with
	        /// their renderer flags, so only the revealed layer stays visible.
	        /// </summary>
	        public void f1()
	        {
		        // GameObject.Find("import") is looked up again for every object, so import must
		        // exist and be active while f1 runs.
		        GameObject.Find("GameObject5").transform.parent=GameObject.Find("import").transform;
		        GameObject.Find("GameObject1").transform.parent=GameObject.Find("import").transform;
		        GameObject.Find("GameObject3").transform.parent=GameObject.Find("import").transform;
		        GameObject.Find("GameObject4").transform.parent=GameObject.Find("import").transform;
		        GameObject.Find("GameObject2").transform.parent=GameObject.Find("import").transform;
		        // Five loops of 20 move 100 Design objects. Each must be active, or Find returns
		        // null and the loop throws, leaving the remaining layers with their old parent.
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("Designttttt"+a).transform.parent=GameObject.Find("import").transform;
		        }
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("Designtttt"+a).transform.parent=GameObject.Find("import").transform;
		        }
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("Designttt"+a).transform.parent=GameObject.Find("import").transform;
		        }
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("Designtt"+a).transform.parent=GameObject.Find("import").transform;
		        }
		        for(int a=1;a<=20;a++)
		        {
			        GameObject.Find("Designt"+a).transform.parent=GameObject.Find("import").transform;
		        }
	        }

	        
			/// <summary>
			/// Unity calls this when the pointer is pressed over this GameObject's collider, so it
			/// runs on the Scene3 attached to the clicked item, and colors2 comes from that item's
			/// instance. It first hides hints 0 to 13 and 23 to 35 and moves OK to x = −5.40. It
			/// then acts on the item's tag: heel builds the obj2 palette, colouredshoes tints
			/// GameObject2, and BUCKLE, diamond and flower fill GameObject3, 4 or 5. A GameObject
			/// has one tag, so at most one branch runs per click.
			/// </summary>
			public void OnMouseDown()
			{
				// Hint groups 0 to 13 and 23 to 35 are hidden on any click, while 14 to 22, the
				// top and texture hints, are left alone.
				for(int a=0;a<=13;a++)
				{
					GameObject.Find("videoButton ("+a+")").GetComponent<SpriteRenderer>().enabled=false;
				}

				for(int f=23;f<=35;f++)
				{
					GameObject.Find("videoButton ("+f+")").GetComponent<SpriteRenderer>().enabled=false;
				}

				// This MoveTo has no islocal, so −5.40 is a world x coordinate, unlike the local
				// −3.84 used by obj0 to obj9.
				iTween.MoveTo(GameObject.Find("OK"),iTween.Hash("x",-5.40f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f));
				// This line logs on every press, whatever the tag; the HEEL1 line below appears
				// only for heel items.
				Debug.Log("HEEL");
				if(this.gameObject.transform.tag =="heel")
				{
					Debug.Log("HEEL1");
					GameObject.Find("click").GetComponent<AudioSource>().Play ();
					// The clicked heel's own sprite becomes GameObject2's sprite and is shown; the
					// slot loop below then copies it into each obj2 slot.
					GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
					GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
					GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		
					// After a pick the whole heel row is hidden and its colliders cleared, so a
					// second heel cannot be chosen in this step.
					for(int a=1;a<=20;a++)
					{
						GameObject.Find("heel"+a).GetComponent<SpriteRenderer>().enabled=false;
						GameObject.Find("heel"+a).GetComponent<BoxCollider>().enabled=false;
					}
		
					// Slot b gets colors2[b] from the clicked heel's component. With fewer than
					// ten entries the loop throws IndexOutOfRangeException after filling the
					// earlier slots. The click sound is restarted on each of the ten passes within
					// one frame. Only the colliders of the obj2 slots are enabled, and that is
					// what lets OnMouseDown fire on them.
					for(int b=0;b<=9;b++)
					{
						GameObject.Find("click").GetComponent<AudioSource>().Play ();
						GameObject.Find("obj2 ("+b+")").GetComponent<SpriteRenderer>().sprite=GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().sprite;
						GameObject.Find("obj2 ("+b+")").GetComponent<SpriteRenderer>().color=colors2[b];
						GameObject.Find("obj2 ("+b+")").GetComponent<BoxCollider>().enabled=true;
					}
				}
		
				// A press on an item tagged colouredshoes gives GameObject2 that item's tint and
				// slides OK1 to local x = −3.84. It also raises counter by one per press: three
				// presses after Start's reset leave counter at 3.
				if(this.gameObject.transform.tag =="colouredshoes")
				{
					GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
					GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
					GameObject.Find("click").GetComponent<AudioSource>().Play ();
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().color = this.gameObject.GetComponent<SpriteRenderer>().color;
					iTween.MoveTo(GameObject.Find("OK1"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
					GameManager.Instance.counter++;
				}

				// The tag comparison is case-sensitive, so the tag must be exactly BUCKLE in upper
				// case, unlike the lower-case heel, diamond and flower tags.
				if(this.gameObject.transform.tag =="BUCKLE")
				{
					GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
					GameObject.Find("click").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
					// GameObject3 shows the clicked buckle's sprite. This layer has no color
					// palette, so OK2 is brought in straight away.
					GameObject.Find("GameObject3").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
					GameObject.Find("GameObject3").GetComponent<SpriteRenderer>().enabled=true;
					iTween.MoveTo(GameObject.Find("OK2"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
					// All 30 buckles are hidden and lose their colliders, which ends the buckle
					// choice until onbuckle runs again.
					for(int a=1;a<=30;a++)
					{
						GameObject.Find("buckle"+a).GetComponent<SpriteRenderer>().enabled=false;
						GameObject.Find("buckle"+a).GetComponent<BoxCollider>().enabled=false;
					}
				}

				// The diamond branch mirrors the buckle branch: the sprite goes to GameObject4,
				// OK3 comes in for onok3, and all 26 diamonds are hidden.
				if(this.gameObject.transform.tag =="diamond")
				{
					GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
					GameObject.Find("click").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
					GameObject.Find("GameObject4").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
					GameObject.Find("GameObject4").GetComponent<SpriteRenderer>().enabled=true;
					iTween.MoveTo(GameObject.Find("OK3"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
					for(int a=1;a<=26;a++)
					{
						GameObject.Find("diamond"+a).GetComponent<SpriteRenderer>().enabled=false;
						GameObject.Find("diamond"+a).GetComponent<BoxCollider>().enabled=false;
					}
				}

				// Flower picks go to GameObject5 and bring in OK4, which onok4 answers. After that
				// all 25 flowers are hidden and their colliders cleared.
				if(this.gameObject.transform.tag =="flower")
				{
					GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					GameObject.Find("fjob").GetComponent<AudioSource>().Play ();
					GameObject.Find("click").GetComponent<AudioSource>().Play ();
			GameObject.Find("particles").GetComponent<AudioSource>().Play ();
					GameObject.Find("GameObject5").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
					GameObject.Find("GameObject5").GetComponent<SpriteRenderer>().enabled=true;
					iTween.MoveTo(GameObject.Find("OK4"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
					for(int a=1;a<=25;a++)
					{
						GameObject.Find("flower"+a).GetComponent<SpriteRenderer>().enabled=false;
						GameObject.Find("flower"+a).GetComponent<BoxCollider>().enabled=false;
					}
				}
			}
		
			/// <summary>
			/// Picks texture 1 and opens the color wheel. It hides hints 21 and 22 and shows 36 to
			/// 38, then enables circle-part colliders on 1, 2, 3, 4, 6, 7 and 9. It disables all
			/// five texture buttons and hides their sprites, shows circle-part (0) to (9) with
			/// their buttons on, and reveals the Designt layer for countershoe; countershoe 5
			/// reveals Designt5. ontexture2 to ontexture5 follow the same pattern, with one more t
			/// in the layer name per texture number.
			/// </summary>
			public void ontexture1()
			{
				GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=true;
				// Colliders are enabled for seven of the ten parts here; the renderers and
				// tk2dButtons for all ten are switched on in the loop further down.
				GameObject.Find("circle-part ("+1+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+2+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+3+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+4+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+6+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+7+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+9+")").GetComponent<BoxCollider>().enabled=true;
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
				// Disabling all five texture buttons stops a second texture from being chosen, so
				// only one Design layer name is revealed per pass.
				GameObject.Find("texture1").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture2").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture3").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture4").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture5").GetComponent<tk2dButton>().enabled = false;
				for(int a=1;a<=5;a++)
				{
					GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=false;
				}
		
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("circle-part ("+b+")").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("circle-part ("+b+")").GetComponent<tk2dButton>().enabled = true;
				}
		        // The twenty separate checks act as a lookup. A countershoe of 0, as Start leaves
		        // it, or any value above 20 matches none, and then no layer appears.
		        if(GameManager.Instance.countershoe==1)
		        {
			        GameObject.Find("Designt1").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        GameObject.Find("Designt2").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        GameObject.Find("Designt3").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        GameObject.Find("Designt4").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        GameObject.Find("Designt5").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        GameObject.Find("Designt6").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        GameObject.Find("Designt7").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        GameObject.Find("Designt8").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        GameObject.Find("Designt9").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        GameObject.Find("Designt10").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        GameObject.Find("Designt11").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        GameObject.Find("Designt12").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        GameObject.Find("Designt13").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        GameObject.Find("Designt14").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        GameObject.Find("Designt15").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        GameObject.Find("Designt16").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        GameObject.Find("Designt17").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        GameObject.Find("Designt18").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        GameObject.Find("Designt19").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==20)
		        {
			        GameObject.Find("Designt20").GetComponent<SpriteRenderer>().enabled=true;
		        }
			}
		
			/// <summary>
			/// Texture 2 version of ontexture1 with the same wheel setup. The revealed layer is
			/// Designtt followed by countershoe, so design 12 reveals Designtt12.
			/// </summary>
			public void ontexture2()
			{
				GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("circle-part ("+1+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+2+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+3+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+4+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+6+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+7+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+9+")").GetComponent<BoxCollider>().enabled=true;
			        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
				GameObject.Find("texture1").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture2").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture3").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture4").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture5").GetComponent<tk2dButton>().enabled = false;
				// Hiding the five swatch renderers takes the texture row off screen once a texture
				// is chosen; their colliders are not changed here.
				for(int a=1;a<=5;a++)
				{
					GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=false;
				}
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("circle-part ("+b+")").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("circle-part ("+b+")").GetComponent<tk2dButton>().enabled = true;
				}
		        // Only one of these branches can match, because countershoe holds a single value
		        // when this runs.
		        if(GameManager.Instance.countershoe==1)
		        {
			        GameObject.Find("Designtt1").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        GameObject.Find("Designtt2").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        GameObject.Find("Designtt3").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        GameObject.Find("Designtt4").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        GameObject.Find("Designtt5").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        GameObject.Find("Designtt6").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        GameObject.Find("Designtt7").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        GameObject.Find("Designtt8").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        GameObject.Find("Designtt9").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        GameObject.Find("Designtt10").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        GameObject.Find("Designtt11").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        GameObject.Find("Designtt12").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        GameObject.Find("Designtt13").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        GameObject.Find("Designtt14").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        GameObject.Find("Designtt15").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        GameObject.Find("Designtt16").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        GameObject.Find("Designtt17").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        GameObject.Find("Designtt18").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        GameObject.Find("Designtt19").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==20)
		        {
			        GameObject.Find("Designtt20").GetComponent<SpriteRenderer>().enabled=true;
		        }
			}
		
			/// <summary>
			/// Texture 3 reveals Designttt plus countershoe, so design 7 reveals Designttt7. The
			/// rest of the wheel setup matches ontexture1.
			/// </summary>
			public void ontexture3()
			{
				GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("circle-part ("+1+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+2+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+3+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+4+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+6+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+7+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+9+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
				GameObject.Find("texture1").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture2").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture3").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture4").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture5").GetComponent<tk2dButton>().enabled = false;
				for(int a=1;a<=5;a++)
				{
					GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=false;
				}
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("circle-part ("+b+")").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("circle-part ("+b+")").GetComponent<tk2dButton>().enabled = true;
				}
		        // With countershoe = 3 this chain reaches its third branch and enables Designttt3;
		        // the other nineteen layers keep their current visibility.
		        if(GameManager.Instance.countershoe==1)
		        {
			        GameObject.Find("Designttt1").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        GameObject.Find("Designttt2").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        GameObject.Find("Designttt3").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        GameObject.Find("Designttt4").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        GameObject.Find("Designttt5").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        GameObject.Find("Designttt6").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        GameObject.Find("Designttt7").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        GameObject.Find("Designttt8").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        GameObject.Find("Designttt9").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        GameObject.Find("Designttt10").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        GameObject.Find("Designttt11").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        GameObject.Find("Designttt12").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        GameObject.Find("Designttt13").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        GameObject.Find("Designttt14").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        GameObject.Find("Designttt15").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        GameObject.Find("Designttt16").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        GameObject.Find("Designttt17").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        GameObject.Find("Designttt18").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        GameObject.Find("Designttt19").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==20)
		        {
			        GameObject.Find("Designttt20").GetComponent<SpriteRenderer>().enabled=true;
		        }
			}
		
			/// <summary>
			/// Texture 4 reveals Designtttt plus countershoe. Here the wheel colliders are enabled
			/// before hints 21 and 22 are hidden, but in a single frame the result is the same.
			/// </summary>
			public void ontexture4()
			{
				GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("circle-part ("+1+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+2+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+3+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+4+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+6+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+7+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+9+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
				GameObject.Find("texture1").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture2").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture3").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture4").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture5").GetComponent<tk2dButton>().enabled = false;
		        GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				for(int a=1;a<=5;a++)
				{
					GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=false;
				}
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("circle-part ("+b+")").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("circle-part ("+b+")").GetComponent<tk2dButton>().enabled = true;
				}
		        // Design 9 with texture 4, for example, lands on the ninth branch and enables
		        // Designtttt9.
		        if(GameManager.Instance.countershoe==1)
		        {
			        GameObject.Find("Designtttt1").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        GameObject.Find("Designtttt2").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        GameObject.Find("Designtttt3").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        GameObject.Find("Designtttt4").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        GameObject.Find("Designtttt5").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        GameObject.Find("Designtttt6").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        GameObject.Find("Designtttt7").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        GameObject.Find("Designtttt8").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        GameObject.Find("Designtttt9").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        GameObject.Find("Designtttt10").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        GameObject.Find("Designtttt11").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        GameObject.Find("Designtttt12").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        GameObject.Find("Designtttt13").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        GameObject.Find("Designtttt14").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        GameObject.Find("Designtttt15").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        GameObject.Find("Designtttt16").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        GameObject.Find("Designtttt17").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        GameObject.Find("Designtttt18").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        GameObject.Find("Designtttt19").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==20)
		        {
			        GameObject.Find("Designtttt20").GetComponent<SpriteRenderer>().enabled=true;
		        }
			}
		
			/// <summary>
			/// Texture 5 reveals Designttttt plus countershoe, so design 20 reveals Designttttt20,
			/// the last layer f1 collects.
			/// </summary>
			public void ontexture5()
			{
				GameObject.Find("videoButton (36)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (37)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("videoButton (38)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("circle-part ("+1+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+2+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+3+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+4+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+6+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+7+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("circle-part ("+9+")").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
				GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
				GameObject.Find("texture1").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture2").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture3").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture4").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("texture5").GetComponent<tk2dButton>().enabled = false;
				for(int a=1;a<=5;a++)
				{
					GameObject.Find("texture"+a).GetComponent<SpriteRenderer>().enabled=false;
				}
				for(int b=0;b<=9;b++)
				{
					GameObject.Find("circle-part ("+b+")").GetComponent<SpriteRenderer>().enabled=true;
					GameObject.Find("circle-part ("+b+")").GetComponent<tk2dButton>().enabled = true;
				}
		        // This chain covers countershoe values 1 to 20 only, the same range the ontopN
		        // methods store.
		        if(GameManager.Instance.countershoe==1)
		        {
			        GameObject.Find("Designttttt1").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        GameObject.Find("Designttttt2").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        GameObject.Find("Designttttt3").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        GameObject.Find("Designttttt4").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        GameObject.Find("Designttttt5").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        GameObject.Find("Designttttt6").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        GameObject.Find("Designttttt7").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        GameObject.Find("Designttttt8").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        GameObject.Find("Designttttt9").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        GameObject.Find("Designttttt10").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        GameObject.Find("Designttttt11").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        GameObject.Find("Designttttt12").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        GameObject.Find("Designttttt13").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        GameObject.Find("Designttttt14").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        GameObject.Find("Designttttt15").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        GameObject.Find("Designttttt16").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        GameObject.Find("Designttttt17").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        GameObject.Find("Designttttt18").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        GameObject.Find("Designttttt19").GetComponent<SpriteRenderer>().enabled=true;
		        }
		        if(GameManager.Instance.countershoe==20)
		        {
			        GameObject.Find("Designttttt20").GetComponent<SpriteRenderer>().enabled=true;
		        }
			}
		
			/// <summary>
			/// Unity calls this when a press that began on this collider is released; it only
			/// writes a log line.
			/// </summary>
			public void OnMouseUp()
			{
				Debug.Log("HEELup");
				
			}
		
			/// <summary>
			/// Coroutine that paints the current design with one wheel color; n is one-based, so n
			/// = 1 reads colors3[0], and n ≤ 0 or beyond the array length throws
			/// IndexOutOfRangeException. For the design in countershoe, all five Design layers get
			/// the color, including the four that stay hidden, so the result is the same whichever
			/// texture was revealed. After a one-second wait OK5 slides in for onok5.
			/// </summary>
			IEnumerator colorpicker(int n)
			{
		        
				// The sound and particle feedback start at once, before the tint is applied and
				// before the wait.
				GameObject.Find("particles").GetComponent<AudioSource>().Play ();
		        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
				GameObject.Find("Great job").GetComponent<AudioSource>().Play ();
		        // With countershoe = 3 only the block for 3 runs. It sets Designt3, Designtt3,
		        // Designttt3, Designtttt3 and Designttttt3 to colors3[n-1].
		        if(GameManager.Instance.countershoe==1)
		        {
			        
			        GameObject.Find("Designt1").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt1").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt1").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt1").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt1").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==2)
		        {
			        
			        GameObject.Find("Designt2").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt2").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt2").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt2").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt2").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==3)
		        {
			        
			        GameObject.Find("Designt3").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt3").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt3").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt3").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt3").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==4)
		        {
			        
			        GameObject.Find("Designt4").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt4").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt4").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt4").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt4").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==5)
		        {
			        
			        GameObject.Find("Designt5").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt5").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt5").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt5").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt5").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==6)
		        {
			        
			        GameObject.Find("Designt6").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt6").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt6").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt6").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt6").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==7)
		        {
			        
			        GameObject.Find("Designt7").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt7").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt7").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt7").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt7").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==8)
		        {
			        
			        GameObject.Find("Designt8").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt8").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt8").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt8").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt8").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==9)
		        {
			        
			        GameObject.Find("Designt9").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt9").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt9").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt9").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt9").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==10)
		        {
			        
			        GameObject.Find("Designt10").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt10").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt10").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt10").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt10").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==11)
		        {
			        
			        GameObject.Find("Designt11").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt11").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt11").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt11").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt11").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==12)
		        {
			        
			        GameObject.Find("Designt12").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt12").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt12").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt12").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt12").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==13)
		        {
			        
			        GameObject.Find("Designt13").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt13").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt13").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt13").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt13").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==14)
		        {
			        
			        GameObject.Find("Designt14").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt14").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt14").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt14").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt14").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==15)
		        {
			        
			        GameObject.Find("Designt15").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt15").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt15").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt15").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt15").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==16)
		        {
			        
			        GameObject.Find("Designt16").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt16").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt16").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt16").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt16").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==17)
		        {
			        
			        GameObject.Find("Designt17").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt17").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt17").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt17").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt17").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==18)
		        {
			        
			        GameObject.Find("Designt18").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt18").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt18").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt18").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt18").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        if(GameManager.Instance.countershoe==19)
		        {
			        
			        GameObject.Find("Designt19").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt19").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt19").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt19").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt19").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		        // With countershoe at 0 or above 20 none of these blocks runs, but the wait and
		        // the OK5 move below still happen.
		        if(GameManager.Instance.countershoe==20)
		        {
			        
			        GameObject.Find("Designt20").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtt20").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttt20").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designtttt20").GetComponent<SpriteRenderer>().color=colors3[n-1];
			        GameObject.Find("Designttttt20").GetComponent<SpriteRenderer>().color=colors3[n-1];
		        }
		
				// This delay is in scaled time, so OK5 appears one second after the tint unless
				// Time.timeScale has been changed.
				yield return new WaitForSeconds(1f);
				// OK5 arrives at local x = −3.84, the same slide-in target used for OK through
				// OK4.
				iTween.MoveTo(GameObject.Find("OK5"),iTween.Hash("x",-3.84f,"easetype",iTween.EaseType.easeInOutBounce,"speed",5f, "islocal", true));
			}
		
			/// <summary>
			/// Leaves the design scene. It plays feedback and marks import as DontDestroyOnLoad, so
			/// import and the children f1 moved into it survive the scene change. It then destroys
			/// four loading objects, sets LoadingScene.SceneNumber to 4 and loads the scene named
			/// LoadingScene. If f1 has not run yet, the previews and Design layers are still under
			/// their old parents and are unloaded with this scene.
			/// </summary>
			public void play()
			{
				
				GameObject.Find("click").GetComponent<AudioSource>().Play ();
				GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
				// DontDestroyOnLoad takes effect for a root GameObject, so import must sit at the
				// top of the hierarchy for it and its children to carry over.
				GameObject.DontDestroyOnLoad(GameObject.Find("import"));
				// The loading-scene request below takes effect after this frame, so the Destroy
				// calls and the SceneNumber assignment still run in the current scene first.
				Destroy(GameObject.Find("flower_load"));
				Destroy(GameObject.Find("heel_load"));
				Destroy(GameObject.Find("top_load"));
				Destroy(GameObject.Find("bubble-load"));
				// The static field is set before LoadScene, so it already holds 4 when
				// LoadingScene starts.
				LoadingScene.SceneNumber=4;
				// Loading by name needs LoadingScene to be included in the build's scene list.
				UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
			}
	
	private void Update ()
	{
	}
}
