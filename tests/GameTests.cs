/*
 * Exercises manager's scoring, reset and exit; the first two tests build their game through
 * SampleScene.Load and share the static manager.p_score and manager.c_score across runs.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Rows give the player's pick, the forced CPU pick and the expected scores, covering one tie
    /// and all six win or loss pairs.
    /// </summary>
    [Theory]
    [InlineData("Rock", "Rock", 0, 0)]
    [InlineData("Paper", "Rock", 1, 0)]
    [InlineData("Scissors", "Rock", 0, 1)]
    [InlineData("Rock", "Paper", 0, 1)]
    [InlineData("Scissors", "Paper", 1, 0)]
    [InlineData("Rock", "Scissors", 1, 0)]
    [InlineData("Paper", "Scissors", 0, 1)]
    public void Play_scores_the_winner_and_shows_the_cpu_pick(string player, string cpu, int p_score, int c_score)
    {
        // Static scores outlive each manager, so they are zeroed before the rebuild.
        manager.p_score = manager.c_score = 0;
        SampleScene.Load();
        var game = SampleScene.game;
        // Choices is narrowed to the one pick the CPU must show.
        game.Choices = new[] { cpu };
        game.Play(player);
        Assert.Equal("Player Score : " + p_score, game.player_score.text);
        Assert.Equal("Evil CPU Score : " + c_score, game.cpu_score.text);
        Assert.Equal(cpu, game.cpu_choice.sprite.name);
    }

    [Fact]
    public void Reset_zeroes_the_scores_and_loads_SampleScene()
    {
        SampleScene.Load();
        var old = SampleScene.game;
        manager.p_score = 2;
        manager.c_score = 3;
        old.Reset_Game();
        Assert.Equal(0, manager.p_score + manager.c_score);
        // A different instance proves Reset_Game reloaded SampleScene through Load.
        Assert.NotSame(old, SampleScene.game);
    }

    [Fact]
    public void Exit_quits_the_game()
    {
        new manager().Exit();
        Assert.True(Application.isQuitting);
    }
}
