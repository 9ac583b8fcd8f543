/*
 * Drives the in-game HUD. Each frame it counts down the shared Timer.timer and shows it as
 * minutes:seconds. Once the timer reaches zero, EndGame freezes time, shows the score panel and
 * stores the best score in PlayerPrefs. Public handlers pause, resume, restart, go to the menu and
 * swap the help panel. Setting time scale to zero is what stops play, so Awake resets it to 1 on
 * every scene load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
    public GameObject panel;
    bool pause;
    public Text text, countSlime, copySlime, countDunuts, copyDonuts, result, record;
    Player player;
    public GameObject pausePanel, dead;
    SlimeManager manager;
    public GameObject commonPanel, helpPanel;
    private void Awake()
    {
        Time.timeScale = 1f; //nastroyka
    }
    void Start()
    {
        player = GameObject.Find("Player")
                        .GetComponent<Player>();
        manager = GameObject.Find("Manager")
                        .GetComponent<SlimeManager>();
    }
    void Update()
    {
        Timer.timer -= Time.deltaTime; //taimer
        // Truncates to whole seconds. The remainder below (secund minus whole minutes times 60)
        // gives the seconds, e.g. 125 becomes 2:05 through the zero-padding branch.
        int secund = (int)Timer.timer;
        if (secund > 0)
        {
            if (secund - (secund / 60) * 60 > 9)
            {
                text.text = secund / 60 + ":" + (secund - (secund / 60) * 60);
            }
            else
            {
                text.text = secund / 60 + ":0" + (secund - (secund / 60) * 60);  //формат
            }
        }
        else
        {
            text.text = "0:00";
        }
        if (Timer.timer <= 0 && pause == false)
        {
            EndGame();
        }
    }
    public void EndGame()
    {
        copySlime.text = player.number.ToString();
        copyDonuts.text = player.cn.ToString();
        panel.SetActive(true);
        int bestResult = PlayerPrefs.GetInt("record");
        // Score is number plus one point per three cn, using integer division: number 10 and cn 7
        // give 12.
        if ((player.number + (player.cn / 3)) > bestResult) //bonyc ot nahojdenia profita 
        {
            bestResult = player.number + (player.cn / 3);
        }
        record.text = bestResult.ToString();
        result.text = (player.number + (player.cn / 3)).ToString();
        // Written even when unchanged, so the stored value always holds the maximum seen.
        PlayerPrefs.SetInt("record", bestResult); //zapis rekorda 
        Time.timeScale = 0f; //stop
    }

    public void Restart() //restart game after timer
    {
        // Static values survive a scene load, so they are reset before reloading.
        Timer.timer = 180;
        SlimeCount.count = 0;
        SceneManager.LoadScene("Scene");
    }
    public void Pause() //stop game
    {
        // Only pauses while running at normal speed; the ads call runs either way.
        if (Time.timeScale == 1f)
        {
            Time.timeScale = 0f;
            pausePanel.SetActive(true);
        }
        WhiteSDK.ShowAds();
    }
    public void Continue() //hide during pause panel
    {
        pausePanel.SetActive(false);
        dead.SetActive(false);
        Time.timeScale = 1f;
    }
    public void toMenu() //transfer to main menu
    {
        SceneManager.LoadScene(1);
        WhiteSDK.ShowAds();
    }
    public void openHelp()
    {
        commonPanel.SetActive(false);
        helpPanel.SetActive(true);
    }

    public void closeHelp()
    {
        commonPanel.SetActive(true);
        helpPanel.SetActive(false);
    }
}
