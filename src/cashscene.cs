/*
 * Steps a cash-register scene through a set order. The player presses the "of" button, a cake
 * slides in, the player keys 2 and then 0, presses "=", hands over cash, and finally the cake
 * meets the bag. Each public method or coroutine hides the last hint sprite, enables only the next
 * buttons and shows the next hint, so the scene moves one step at a time. Static press counters,
 * the t1 text, and GameManager.Instance.timer and value carry the state between steps, with timer
 * holding the current digit and value the first. collision.cs ends the step sequence, and
 * nextphase leaves the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class cashscene : MonoBehaviour 
{

    public GameObject eye1;
 
 
   
    
   
  

  
   /// <summary>
   /// Static counters outlive a scene load, so Start sets each one back to 0. Without that, a
   /// reloaded scene would begin mid-sequence: offPresses still at 1 would make offn skip its whole
   /// sequence.
   /// </summary>
   static int offPresses=0;
   int wounter=0;
   public Text t1;
    static  int keyPresses=0;

    /// <summary>
    /// check holds the two-digit entry parsed after the second key, for example 20 after keys 2 and
    /// 0. check3 holds the first digit parsed after the first key.
    /// </summary>
    public int check;
   
    
    public int check3;
   
  
    public int word=0;
    public int word1 = 0;
   
    
    static int clearPresses=0;
    /// <summary>
    /// q1 counts calls to cal, and help is set to 10 once offn's sequence completes.
    /// </summary>
    static  int q1 = 0;
  
    static int help =0;
    static int last1 =0;
  


    public int word2 = 0;
    /// <summary>
    /// total receives word in equal and is what t1 shows at that step.
    /// </summary>
    public int total = 0;
    public int total1 = 0;
    static int qqcount;
    /// <summary>
    /// GameObject.Find sees only active objects, so these five must be active when Awake runs.
    /// Their sprites are hidden here, and Scene4's Awake turns the same five back on.
    /// </summary>
    void Awake()
    {
        GameObject.Find("GameObject5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("GameObject3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("GameObject4").GetComponent<SpriteRenderer>().enabled = false;
    }
	void Start () 
    {
        offPresses = 0;
        wounter = 0;
        keyPresses = 0;
        check = 0;
        check3 = 0;
        word= 0 ;
        word1 = 0;
        clearPresses = 0;
        q1 = 0;
        help = 0;
        last1 = 0;
        word2 = 0;
        total = 0;
        total1 = 0;
        GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().CurrentResolutionOverride.autoScaleMode = tk2dCameraResolutionOverride.AutoScaleMode.StretchToFit;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.bottom);
         StartCoroutine("start");
         StartCoroutine("eyes");
        // value starts at 0, so if cler_btn is pressed twice before any digit, the display shows "
        // 0".
        GameManager.Instance.timer = 0;
        GameManager.Instance.icount = 0;
        GameManager.Instance.value = 0;
    }
     IEnumerator start()
    {

        // The two 0.1 s waits give 0.2 s in all before the hand0 hint and the "of" button become
        // live.
        yield return new WaitForSeconds(0.1f);
        
       
       
       
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("of").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Blink loop with a 2 s period: eye1 stays as it was for 1 s, is shown for 1 s, then is
    /// hidden. Each pass starts a fresh copy of itself and then ends, so only one copy is waiting
    /// at a time.
    /// </summary>
    IEnumerator eyes()
    {
        yield return new WaitForSeconds(1);
        eye1.SetActive(true);
        yield return new WaitForSeconds(1);
        eye1.SetActive(false);
        StartCoroutine("eyes");
    }


    /// <summary>
    /// offPresses counts calls, and only the first runs the sequence. The cake slides in over 2 s,
    /// and the keypad and clear button are enabled 3 s after it starts, 1 s after it arrives.
    /// </summary>
    IEnumerator offn()
    {
        // Every call stops gisund and g1 and plays the click, even after the first call, but the
        // rest of the work is gated by offPresses.
        GameObject.Find("gisund").GetComponent<AudioSource>().Stop();
            GameObject.Find("g1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        offPresses++;
            if (offPresses == 1)
            {
                GameObject.Find("of").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("hand0").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(0.01f);
                iTween.MoveTo(GameObject.Find("cakelast"), iTween.Hash("x", 0.47f, "y", -1.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
                yield return new WaitForSeconds(3f);
                GameObject.Find("of").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("7").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("8").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("9").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("0").GetComponent<tk2dButton>().enabled = true;
           
                GameObject.Find("15 cash register (1)").GetComponent<AudioSource>().Play();
                GameObject.Find("text1").GetComponent<SpriteRenderer>().enabled = true;
                help = 10;
            }
      
    }
    /// <summary>
    /// Keypad handler. Digits 1 to 9 map to themselves and 10 means the 0 key. keyPresses counts
    /// presses since the last clear. Press one shows a digit, press two appends one, and later
    /// presses change nothing until cler_btn resets keyPresses.
    /// </summary>
    public void twofun(int digit)

    {
       
       
       
    
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        
        keyPresses++;
       
        
          if (keyPresses == 1 )
          
            {
                
              
                
                GameObject.Find("text1").GetComponent<SpriteRenderer>().enabled = false;
                // Key 10 stores 0 in timer, and keys 1 to 9 store their own number. A value
                // outside 1 to 10 matches no case and leaves t1, timer and value as they were.
                switch (digit)
                {
                    
                    case 1:
                        
                        GameManager.Instance.timer = 1;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        // value keeps the first digit so that the second press and cler_btn can
                        // rebuild the display from it.
                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;




                    case 2:
                        GameManager.Instance.timer = 2;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;


                    case 3:
                        GameManager.Instance.timer = 3;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;



                    case 4:
                        GameManager.Instance.timer = 4;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;


                    case 5:
                        GameManager.Instance.timer = 5;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;

                    case 6:
                        GameManager.Instance.timer = 6;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;


                    case 7:
                        GameManager.Instance.timer = 7;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;

                    case 8:
                        GameManager.Instance.timer = 8;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;



                    case 9:
                        GameManager.Instance.timer = 9;


                        t1.text = " " + GameManager.Instance.timer.ToString();

                        GameManager.Instance.value = GameManager.Instance.timer;


                        clearPresses = 0;
                        break;


                    case 10:
                        GameManager.Instance.timer = 0;


                        t1.text = " " + GameManager.Instance.timer.ToString();
                        GameManager.Instance.value = GameManager.Instance.timer;

                        clearPresses = 0;
                        break;
                }



                // int.Parse skips the leading space the display carries, so " 2" gives check3 = 2.
                check3 = int.Parse(t1.text);
                // The hand00 hint is hidden only when the first digit is 2. Any other first digit
                // shows it.
                if(check3  == 2)
                {
                    GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = false;
                }
                else
                    GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = true;
                
       

        }
        if(keyPresses ==2)
        {
            switch (digit)
            {
                
                case 1:
                    GameManager.Instance.timer = 1;


                    // Concatenation runs left to right as strings, not as a sum. With value 2 and
                    // key 10 (timer 0), the text becomes " " + "2" + "0" = " 20".
                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;




                case 2:
                    GameManager.Instance.timer = 2;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;


                case 3:
                    GameManager.Instance.timer = 3;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;



                case 4:
                    GameManager.Instance.timer = 4;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;


                case 5:
                    GameManager.Instance.timer = 5;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;

                case 6:
                    GameManager.Instance.timer = 6;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;


                case 7:
                    GameManager.Instance.timer = 7;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;

                case 8:
                    GameManager.Instance.timer = 8;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;



                case 9:
                    GameManager.Instance.timer = 9;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();


                    clearPresses = 0;
                    break;


                case 10:
                    GameManager.Instance.timer = 0;


                    t1.text = " " + GameManager.Instance.value + GameManager.Instance.timer.ToString();

                    clearPresses = 0;
                    break;
            }

            // Parsing the display gives the whole entry: " 20" gives 20. A first digit of 0 drops
            // out, so " 05" gives 5.
            check = int.Parse(t1.text);
          
            // Only keys 2 then 0 satisfy both tests, and cal then locks the keypad with the entry
            // at 20.
            if (check == 20 && check3 == 2)
            cal();
           
            // After a wrong second digit, hand00 reappears. keyPresses stays at 2 or more, so
            // further keys change nothing until cler_btn runs.
            if (check == 20)
                GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = false;
            else
                GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = true;
        }
    }
    
  

    //equal
    public void cal()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // q1 counts every call, whether or not the entry matches.
        q1++;
        // This is the same test twofun applies before calling, so a call from twofun always
        // passes. A call with any other entry only clicks and counts. word = 20 is the amount
        // equal later shows.
        if (check == 20 && check3 == 2)
        {
            GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("=").GetComponent<tk2dButton>().enabled = true;
            word = 20;
            Debug.Log("22");
            // Disabling the keypad and the clear button keeps the accepted entry fixed at 20.
            GameObject.Find("clear-btn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("0").GetComponent<tk2dButton>().enabled = false;

           
        }
       
    }
    /// <summary>
    /// Turns "=" off before anything else, so this step is not repeated from that button. It then
    /// displays total.
    /// </summary>
    IEnumerator equal()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        GameObject.Find("=").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("hand5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("=").GetComponent<tk2dButton>().enabled = false;
      
       
        // total is 0 if cal never matched, since Start clears word.
        total = word;

        t1.text = " " + total.ToString();

        // After a 0.01 s wait, hand1 and the cash sprites appear, and cash3 becomes the newly
        // enabled button.
        yield return new WaitForSeconds(0.01f);
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cash4").GetComponent<SpriteRenderer>().enabled = true;
        




    }
    public void cash1()
    {
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = false;
        // cash3 slides to local (3.95, -1.75) over 2 s. MoveTo only starts the tween, so cash3 and
        // cash4 are hidden and cash2 is shown in the same frame. The cash5 button ends enabled for
        // the cash step.
        iTween.MoveTo(GameObject.Find("cash3"), iTween.Hash("x", 3.95f, "y", -1.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
       
        GameObject.Find("slide").GetComponent<AudioSource>().Play();
      
        GameObject.Find("cash3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = true;
       


    }
    /// <summary>
    /// Timeline from the start of this coroutine: at 0 s cash5 starts sliding away while it and
    /// cash6 are hidden and cash1 is shown. At 1 s slip1 starts a 2 s slide to (-4.48, 0.39). At 3
    /// s slip1 is hidden. At 4 s the cake becomes collidable.
    /// </summary>
    IEnumerator cash()
    {
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("slide").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("cash5"), iTween.Hash("x", 3.95f, "y", -1.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
      
        GameObject.Find("cash5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cash1").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("slip1"), iTween.Hash("x", -4.48f, "y", 0.39f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2f);
        GameObject.Find("slip1").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        // Enabling cakelast's BoxCollider is what lets collision.cs's OnTriggerEnter on bag-back
        // see the cake. Before this point, the cake cannot finish the scene.
        GameObject.Find("cakelast").GetComponent<BoxCollider>().enabled = true;
        // PingPong scaling between the current size and 1.1 repeats until the tween is stopped,
        // pulsing the cake as the last hint.
        iTween.ScaleTo(GameObject.Find("cakelast"), iTween.Hash("x", 1.1, "y", 1.1, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));


    }
    /// <summary>
    /// clearPresses counts clear presses since the last recognised digit, because every digit press
    /// resets it to 0. The first press blanks the display, and the second shows the stored first
    /// digit again.
    /// </summary>
    public void cler_btn()
    {
        GameObject.Find("hand00").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // Only a recognised digit resets clearPresses to 0. A third or later clear in a row
        // therefore only hides hand00 and clicks.
        clearPresses++;
        if (clearPresses == 1)
        {
            // check3 is 0 to 9 after any first key, and 0 from Start before any key, so this holds
            // in every case the keypad produces.
            if (check3 == 1 || check3 == 2 || check3 == 3 || check3 == 4 || check3 == 5 || check3 == 6 || check3 == 7 || check3 == 8 || check3 == 9 || check3 == 0)
            {
                // Blanking the text and setting keyPresses to 0 lets the next key start a new
                // entry. For example, after " 25", clear then 2 then 0 gives " 20" and reaches
                // cal.
                t1.text = " ";
                keyPresses = 0;
            }
        }
        if (clearPresses == 2)
        {
            // After first digit 2, a second clear in a row restores " 2".
            t1.text = " " + GameManager.Instance.value.ToString();
            // The shown digit counts as the first press, so the next key appends to it.
            keyPresses = 1;

        }
    }

    //function goes to next scene
    public void nextphase()
    {
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        // SceneNumber is set before LoadScene, so it is already in place when the LoadingScene
        // scene starts.
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
    }

	// Update is called once per frame
	void Update () 
    {

	}
}
