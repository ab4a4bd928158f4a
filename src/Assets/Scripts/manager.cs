/*
 * Plays one rock-paper-scissors round per Play call: it draws a random CPU pick from Choices,
 * gives the winner a point, updates that side's score label and shows the CPU's sprite. The scores
 * are static, so Reset_Game zeroes them before reloading the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//manager class 

public class manager : MonoBehaviour
{
    public Text player_score;
    public Text cpu_score;
    public Image cpu_choice;
    /// <summary>
    /// Static, so the totals are shared by every instance and persist across scene loads.
    /// </summary>
    public static int p_score = 0;
    public static int c_score = 0;
    /// <summary>
    /// Entries must read exactly "Rock", "Paper" or "Scissors"; any other entry matches no case, so
    /// that round changes neither score nor sprite.
    /// </summary>
    public string[] Choices;
    public Sprite Rock;
    public Sprite Paper;
    public Sprite Scissors;

   public void Play(string player_choice)
    {
        // Integer Random.Range excludes its upper bound, so each index from 0 to Length-1 can come
        // up; an empty array throws here.
        string cpu_Choice = Choices[Random.Range(0, Choices.Length)];
        switch(cpu_Choice)
        {
          case "Rock":
                // A tie, such as Rock against Rock, matches no inner case, so no score changes,
                // but the CPU sprite is still shown below.
                switch(player_choice)
                {
                    case "Paper":
                        p_score = p_score + 1;
                        player_score.text = "Player Score : " + p_score.ToString();
                        break;

                    case "Scissors":
                        c_score = c_score + 1;
                        cpu_score.text = "Evil CPU Score : " + c_score.ToString();
                        break;
                }
                cpu_choice.sprite = Rock;
                break;

            case "Paper":
                switch (player_choice)
                {
                    case "Rock":
                        c_score = c_score + 1;
                        cpu_score.text = "Evil CPU Score : " + c_score.ToString();
                        break;

                    case "Scissors":
                        p_score = p_score + 1;
                        player_score.text = "Player Score : " + p_score.ToString();
                        break;
                }
                cpu_choice.sprite = Paper;
                break;

            case "Scissors":
                switch (player_choice)
                {
                    case "Rock":
                        p_score = p_score + 1;
                        player_score.text = "Player Score : " + p_score.ToString();
                        break;

                    case "Paper":
                        c_score = c_score + 1;
                        cpu_score.text = "Evil CPU Score : " + c_score.ToString();
                        break;
                }
                cpu_choice.sprite = Scissors;
                break;
        }
    }

    public void Reset_Game()
    {
        p_score = 0;
        c_score = 0;
        // The zeroing above must come first, because the static scores outlive this reload.
        SceneManager.LoadScene("SampleScene");
    }

    public void Exit()
    {
        Application.Quit();
    }
}
