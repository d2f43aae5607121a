// One test for each thing the player can do, through the scene that the start (example/) builds, then the
// rules that these rest on. The counts are static: each test starts them at 0, and no tests run in parallel.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test zeroes the static counts and then builds a fresh Game, whose LoadScene(0) ends the
/// previous test's objects.
/// </summary>
public class GameTests
{
    readonly Game game;

    public GameTests()
    {
        HappyYou.HappyYouCount = 0;
        ImprovedYou.ImprovedYouCount = 0;
        ImprovedBusiness.ImprovedBusinessCount = 0;
        HappyPeople.HappyPeopleCount = 0;
        iysScore.Is = 0;
        iybScore.Is = 0;
        game = new Game();
    }

    /// <summary>
    /// Read anew each time, because every load replaces the Scene object.
    /// </summary>
    static Scene Active => SceneManager.GetActiveScene();

    /// <summary>
    /// Goes through game.status, which Build reassigns after a load, so after a load it reads the
    /// new scene's empty status Text.
    /// </summary>
    Text Status => game.status.GetComponent<Text>();

    [Fact]
    public void HappinessButtonStartsAtTenAndLoadsTheNextLevel()
    {
        // Taken before the tenth click, because that click's load rebuilds the scene and Status
        // would then return a fresh, empty Text.
        var status = Status;
        for (int i = 0; i < 9; i++)
        {
            // The count starts at 0, so click i + 1 shows i + 1, and the tenth click reaches 10.
            Assert.Contains("Your Happiness Level: " + (i + 1), game.Run("click happy"));
        }
        Assert.Equal(0, Active.buildIndex);
        game.Run("click happy");
        Assert.Equal("That's a happy start", status.text);
        Assert.Equal(1, Active.buildIndex);
    }

    [Fact]
    public void HappinessButtonLoadsOnMultiplesOfTwelveAndTenOnlyOnce()
    {
        // The button is called directly, outside Run, so no frame or rebuild follows; the first
        // scene's script still acts on the static count and the scene manager.
        var button = game.happy.GetComponent<HFButtonClick>();
        // 299 + 1 gives 300, a multiple of 12, so the click loads index 1; Status then reads the
        // rebuilt scene's empty Text.
        HappyYou.HappyYouCount = 299;
        button.ClickTheButton();
        Assert.Equal(1, Active.buildIndex);
        Assert.Equal("", Status.text);

        HappyYou.HappyYouCount = 9;
        button.ClickTheButton();
        Assert.Equal(2, Active.buildIndex);
        // Reaching 10 a second time is expected not to load again, so the scene stays at index 2.
        HappyYou.HappyYouCount = 9;
        button.ClickTheButton();
        Assert.Equal(2, Active.buildIndex);
    }

    [Fact]
    public void HappinessMilestonesShowOnceAndTheCapRepeats()
    {
        HappyYou.HappyYouCount = 99;
        string screen = game.Run("click happy");
        Assert.Contains("status: That's what I call great happiness", screen);
        Assert.Contains("status animation played", screen);
        // Back at 99, the click reaches 100 again; the test expects the text without a second
        // animation.
        HappyYou.HappyYouCount = 99;
        Assert.Contains("status animation not played", game.Run("click happy"));

        HappyYou.HappyYouCount = 50;
        Assert.Contains("status: Now you are really happy", game.Run("click happy"));
        Assert.Contains("status animation not played", game.Run("click happy"));

        // Two clicks take 99999 to 100001, and the second click still plays the animation.
        HappyYou.HappyYouCount = 99999;
        game.Run("click happy");
        Assert.Contains("status animation played", game.Run("click happy"));
        Assert.Equal(100001, HappyYou.HappyYouCount);
        Assert.Equal("You'll be that happy forever :)", Status.text);
    }

    [Fact]
    public void SkillButtonAddsATenthOfHappiness()
    {
        // With skill at 0 and happiness at 123, one click is expected to make skill 13.
        HappyYou.HappyYouCount = 123;
        Assert.Contains("status: Congrats. You've improved.", game.Run("click skill"));
        Assert.Equal(13, ImprovedYou.ImprovedYouCount);
    }

    [Fact]
    public void SkillButtonLoadsSixteenAheadAboveTenAndIsCapped()
    {
        ImprovedYou.ImprovedYouCount = 9;
        game.Run("click skill");
        Assert.Equal(0, Active.buildIndex);
        // From the hub, 14 plus one click is expected to load index 16, while 9 plus one loads
        // nothing.
        ImprovedYou.ImprovedYouCount = 14;
        game.Run("click skill");
        Assert.Equal(16, Active.buildIndex);

        HappyYou.HappyYouCount = 50;
        ImprovedYou.ImprovedYouCount = 999999;
        Assert.Contains("status: You can't be more awesome :)", game.Run("click skill"));
        Assert.Equal(1000001, ImprovedYou.ImprovedYouCount);
    }

    [Fact]
    public void BusinessButtonAddsATenthOfSkill()
    {
        ImprovedYou.ImprovedYouCount = 57;
        ImprovedBusiness.ImprovedBusinessCount = 4;
        Assert.Contains("status: Congrats. You've earned money.", game.Run("click business"));
        Assert.Equal(10, ImprovedBusiness.ImprovedBusinessCount);
    }

    [Fact]
    public void BusinessButtonLoadsTwentySevenAheadAndIsCapped()
    {
        ImprovedBusiness.ImprovedBusinessCount = 14;
        game.Run("click business");
        Assert.Equal(27, Active.buildIndex);

        ImprovedYou.ImprovedYouCount = 30;
        // The count is a long, as the 30L in a later test shows, so values past int's range stay
        // exact.
        ImprovedBusiness.ImprovedBusinessCount = 999999999999;
        Assert.Contains("status: You've reached the sky :)", game.Run("click business"));
        Assert.Equal(1000000000001, ImprovedBusiness.ImprovedBusinessCount);
    }

    [Fact]
    public void WorldButtonAddsHappinessAndShares()
    {
        HappyYou.HappyYouCount = 40;
        // These three counts give 46 happy people after one click.
        ImprovedBusiness.ImprovedBusinessCount = 250;
        ImprovedYou.ImprovedYouCount = 37;
        Assert.Contains("status: You've made 10+ people happy :)", game.Run("click world"));
        Assert.Equal(46, HappyPeople.HappyPeopleCount);

        HappyPeople.HappyPeopleCount = 6999999999;
        Assert.Contains("status: The world is as happy as can be :)", game.Run("click world"));
        Assert.Equal(8000000000, HappyPeople.HappyPeopleCount);
    }

    [Fact]
    public void CountersShowEachFrame()
    {
        HappyYou.HappyYouCount = 1;
        ImprovedYou.ImprovedYouCount = 2;
        ImprovedBusiness.ImprovedBusinessCount = 3;
        HappyPeople.HappyPeopleCount = 4;
        // Frame runs without an event, so the texts come only from the static counts; the trailing
        // "\n" shows each value ends its line.
        string screen = game.Frame();
        Assert.Contains("Your Happiness Level: 1\n", screen);
        Assert.Contains("Your Skill Level: 2\n", screen);
        Assert.Contains("Your Net Worth: 3$\n", screen);
        Assert.Contains("Happy People: 4\n", screen);
    }

    [Fact]
    public void ExitClosesThePlayer()
    {
        Assert.Contains("the player closes", game.Run("click exit"));
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void RunnerMovesSteersAndScores()
    {
        // Ten steps holding right move the player forward and to positive x; thirty steps holding
        // left then bring it to negative x.
        game.Run("step 10 right");
        var player = game.player.transform.position;
        Assert.True(player.z > 0 && player.x > 0);
        string screen = game.Run("step 30 left");
        player = game.player.transform.position;
        Assert.True(player.x < 0);
        var camera = game.camera.transform.position;
        // Exact float equality holds because the camera's Update ran in the same frame that these
        // positions come from.
        Assert.Equal((player.x, player.y + 2, player.z - 6), (camera.x, camera.y, camera.z));
        Assert.Contains("score: Score: \\n" + (Mathf.FloorToInt(player.z) + Game.LevelScore) + "\n", screen);
        // The obstacle is expected to have moved toward the player from z 100, and the side
        // obstacles inward from x 8 and x -8.
        Assert.True(game.obstacle.transform.position.z < 100);
        Assert.True(game.left.transform.position.x < 8 && game.right.transform.position.x > -8);
    }

    [Fact]
    public void ObstacleEndsTheRunWithDistanceHappiness()
    {
        var scene = Active;
        // Taken before the crash, because the reload replaces the player; the old component still
        // shows that the crash disabled it.
        var movement = game.player.GetComponent<PlayerMovement>();
        game.Run("step 40");
        int z = Mathf.FloorToInt(game.player.transform.position.z);
        game.Run("touch obstacle");
        Assert.False(movement.enabled);
        // With the distance floored to z, an obstacle ending adds z + 50.
        Assert.Equal(z + Game.LevelScore, HappyYou.HappyYouCount);
        Assert.NotSame(scene, Active);
        Assert.Equal(0, Active.buildIndex);
    }

    [Fact]
    public void OnlyObstaclesAndFallsEndTheRunAndOnlyOnce()
    {
        var scene = Active;
        game.Run("touch ground");
        Assert.Same(scene, Active);
        Assert.Equal(0, HappyYou.HappyYouCount);

        // Found before the fall, because afterwards FindObjectOfType would return the new scene's
        // manager. A second EndGame on the old manager is expected to add nothing.
        var manager = Object.FindObjectOfType<GameManager>();
        game.Run("fall");
        Assert.NotSame(scene, Active);
        Assert.Equal(Game.LevelScore, HappyYou.HappyYouCount);
        manager.EndGame();
        Assert.Equal(Game.LevelScore, HappyYou.HappyYouCount);
    }

    [Fact]
    public void EndingWithPickupsMovesThemInsteadOfHappiness()
    {
        // With pickups counted, an obstacle ending moves them into skill and net worth, zeroes
        // them, and adds no happiness.
        iysScore.Is = 20;
        iybScore.Is = 30;
        game.Run("touch obstacle");
        Assert.Equal((0, 20, 30L, 0, 0), (HappyYou.HappyYouCount, ImprovedYou.ImprovedYouCount, ImprovedBusiness.ImprovedBusinessCount, iysScore.Is, iybScore.Is));
    }

    [Fact]
    public void FinishShowsCompleteLevelWhoseButtonLoadsTheNext()
    {
        // The hidden UI makes Run print a note instead of loading.
        Assert.Contains("complete level UI is hidden", game.Run("click next"));
        Assert.Contains("complete-level UI shown", game.Run("touch finish"));
        game.Run("click next");
        Assert.Equal(1, Active.buildIndex);
    }

    [Fact]
    public void XpPickupsGoToSkillAtTheEndAndReset()
    {
        var xp = game.xp;
        // The display shows 60 with level score 50, while the skill count afterwards shows that
        // the pickup was worth 10.
        Assert.Contains("xp score: Score: \\n60", game.Run("touch xp"));
        Assert.False(xp.activeSelf);
        game.Run("touch skillend");
        Assert.Equal((10, 0, 0), (ImprovedYou.ImprovedYouCount, iysScore.Is, Active.buildIndex));
        // Is was reset at the skill end, so this ending adds distance happiness and leaves skill
        // at 10.
        game.Run("touch obstacle");
        Assert.Equal((Game.LevelScore, 10), (HappyYou.HappyYouCount, ImprovedYou.ImprovedYouCount));
    }

    [Fact]
    public void DollarPickupsGoToNetWorthAtTheEndAndReset()
    {
        // Unlike xp, the dollar display adds no level score.
        Assert.Contains("dollar score: $: \\n10", game.Run("touch dollar"));
        game.Run("touch businessend");
        Assert.Equal((10L, 0, 0), (ImprovedBusiness.ImprovedBusinessCount, iybScore.Is, Active.buildIndex));
        Assert.Contains("dollar score: $: \\n0", game.Run("touch obstacle"));
        Assert.Equal(Game.LevelScore, HappyYou.HappyYouCount);
    }

    [Fact]
    public void PickupsIgnoreAnythingButThePlayer()
    {
        var ground = game.ground.GetComponent<Collider>();
        // Sent directly, bypassing Run, with the ground's collider instead of the player's.
        game.xp.SendMessage("OnTriggerEnter", ground);
        game.dollar.SendMessage("OnTriggerEnter", ground);
        Assert.Equal((0, 0), (iysScore.Is, iybScore.Is));
        Assert.True(game.xp.activeSelf && game.dollar.activeSelf);
    }

    [Fact]
    public void BonusEndAddsFiveThousandHappiness()
    {
        var scene = Active;
        game.Run("touch bonus");
        // The bonus end adds 5000 happiness and loads a new scene.
        Assert.Equal(5000, HappyYou.HappyYouCount);
        Assert.NotSame(scene, Active);
    }
}
