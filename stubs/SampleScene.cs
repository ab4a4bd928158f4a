// Unity's start, stood in for: builds the scene SampleScene, then reads the player's buttons, one a line.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class SampleScene
{
    public static manager game;

    static SampleScene() => SceneManager.scenes["SampleScene"] = Load;

    public static void Load()
    {
        game = new manager
        {
            player_score = new Text { text = "Player Score : 0" },
            cpu_score = new Text { text = "Evil CPU Score : 0" },
            cpu_choice = new Image(),
            Choices = new[] { "Rock", "Paper", "Scissors" },
            Rock = new Sprite { name = "Rock" },
            Paper = new Sprite { name = "Paper" },
            Scissors = new Sprite { name = "Scissors" }
        };
    }

    static void Main()
    {
        SceneManager.LoadScene("SampleScene");
        string button;
        while (!Application.isQuitting && (button = Console.ReadLine()) != null)
        {
            switch (button)
            {
                case "Rock": case "Paper": case "Scissors": game.Play(button); break;
                case "Reset": game.Reset_Game(); break;
                case "Exit": game.Exit(); continue;
                default: continue;
            }
            Console.WriteLine(game.player_score.text + " | " + game.cpu_score.text + " | CPU: " + game.cpu_choice.sprite?.name);
        }
    }
}
