// The start: plays the Unity engine's part for the scripts in src/, on the stand-in in stubs/UnityEngine.
// It builds the one scene's objects and sets their fields as the scene's inspector would, turns each typed
// line into what the engine would deliver, runs one frame and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds the one scene's objects in public fields so that tests can reach them, and turns each
/// typed command into one engine event followed by one frame.
/// </summary>
public class Game
{
    /// <summary>
    /// Given to Score, iysScore and GameManager as levelScore, so the tests expect the score
    /// display to read FloorToInt(z) + 50 and an obstacle ending to add the same amount to
    /// happiness.
    /// </summary>
    public const int LevelScore = 50;

    /// <summary>
    /// Each Build reassigns these fields, so after a scene load they point at the new objects. A
    /// reference taken before the load still points at an object that is no longer in
    /// GameObject.live.
    /// </summary>
    public GameObject status, happy, skill, business, world, exit, player, ground, camera, obstacle, left, right;
    public GameObject xp, dollar, finish, bonus, skillEnd, businessEnd, completeLevelUI;
    /// <summary>
    /// Every Text made by Shown, in creation order. Frame prints those on active objects, so the
    /// screen lists them in Build's order.
    /// </summary>
    List<Text> texts;
    /// <summary>
    /// Run compares this by reference with the active scene to notice a load, because LoadScene
    /// always makes a new Scene object, even for the same build index.
    /// </summary>
    Scene scene;

    /// <summary>
    /// The build list must be set before LoadScene(0). With an empty list, index 0 is out of range,
    /// so LoadScene only writes an error and clears nothing.
    /// </summary>
    public Game()
    {
        // The build settings: the hub first, then the runner levels that the buttons load by index.
        SceneManager.scenesInBuild = Enumerable.Range(0, 100).Select(i => i == 0 ? "thegod_0001_scene" : "level " + i).ToList();
        // Clearing GameObject.live here ends the objects of any earlier Game, which matters
        // because each test makes a new one, so frames reach only this build.
        SceneManager.LoadScene(0);
        Build();
    }

    public static void Main()
    {
        var game = new Game();
        Console.Write(game.Frame());
        string line;
        // quitAsked is checked before ReadLine, so after "click exit" the loop ends without
        // waiting for another line.
        while (!Application.quitAsked && (line = Console.ReadLine()) != null)
        {
            Console.Write("> " + line + "\n" + game.Run(line));
        }
    }

    /// <summary>
    /// Creates objects in dependency order: status before the buttons that point at it, the player
    /// before the camera, score and manager that read its transform.
    /// </summary>
    void Build()
    {
        scene = SceneManager.GetActiveScene();
        texts = new List<Text>();
        status = Shown("status");
        // Frame reads this Animation and then stops it, so "played" reports only a Play during the
        // current command.
        status.AddComponent<Animation>();
        happy = new GameObject("happiness button");
        happy.AddComponent<HFButtonClick>().statusBox = status;
        skill = new GameObject("skill button");
        skill.AddComponent<IysButtonClick>().statusBox = status;
        business = new GameObject("business button");
        business.AddComponent<IybButtonClick>().statusBox = status;
        world = new GameObject("world button");
        world.AddComponent<ItwButtonClick>().statusBox = status;
        exit = new GameObject("exit button");
        exit.AddComponent<ControlExit>();
        // Each counter's Text object also carries its display script, whose display field points
        // back at the same object.
        var counter = Shown("happiness");
        counter.AddComponent<HappyYou>().HappyYouDisplay = counter;
        counter = Shown("skill");
        counter.AddComponent<ImprovedYou>().ImprovedYouDisplay = counter;
        counter = Shown("net worth");
        counter.AddComponent<ImprovedBusiness>().ImprovedBusinessDisplay = counter;
        counter = Shown("happy people");
        counter.AddComponent<HappyPeople>().HappyPeopleDisplay = counter;

        player = Body("player", "Player", 0, 0);
        var movement = player.AddComponent<PlayerMovement>();
        // AddComponent sets no fields, so every reference a script needs is assigned by hand, as
        // the inspector would.
        movement.rb = player.GetComponent<Rigidbody>();
        player.AddComponent<PlayerCollision>().movement = movement;
        ground = Placed("ground", 0);
        // Placed puts objects at y 1; the ground is moved down to y 0.
        ground.transform.position = new Vector3(0, 0, 0);
        camera = new GameObject("camera");
        var follow = camera.AddComponent<FollowPlayer>();
        follow.player = player.transform;
        // Tests expect the camera at exactly player + (0, 2, -6) after a frame.
        follow.offset = new Vector3(0, 2, -6);
        var display = Shown("score");
        var score = display.AddComponent<Score>();
        score.player = player.transform;
        score.levelScore = LevelScore;
        score.scoreText = display.GetComponent<Text>();
        display = Shown("xp score");
        var xpScore = display.AddComponent<iysScore>();
        xpScore.levelScore = LevelScore;
        xpScore.scoreText = display.GetComponent<Text>();
        display = Shown("dollar score");
        display.AddComponent<iybScore>().scoreText = display.GetComponent<Text>();

        obstacle = Body("obstacle", "Obstacle", 0, 100);
        obstacle.AddComponent<ObstacleMovement>().rb = obstacle.GetComponent<Rigidbody>();
        left = Body("left obstacle", "Obstacle", 8, 60);
        left.AddComponent<Left>().rb = left.GetComponent<Rigidbody>();
        right = Body("right obstacle", "Obstacle", -8, 60);
        right.AddComponent<Right>().rb = right.GetComponent<Rigidbody>();
        xp = Placed("xp pickup", 30);
        xp.AddComponent<iysxptrigger>().collected = xp;
        dollar = Placed("dollar pickup", 40);
        dollar.AddComponent<iybTrigger>().collected = dollar;

        var manager = new GameObject("game manager").AddComponent<GameManager>();
        completeLevelUI = new GameObject("complete level UI");
        completeLevelUI.AddComponent<LevelComplete>();
        // Hidden from the start; while hidden, Run answers "click next" with a note instead of
        // sending the message.
        completeLevelUI.SetActive(false);
        manager.completeLevelUI = completeLevelUI;
        manager.player = player.transform;
        manager.levelScore = LevelScore;
        finish = Placed("finish", 300);
        finish.AddComponent<EndTrigger>().gameManager = manager;
        bonus = Placed("bonus end", 300);
        bonus.AddComponent<EndGame>();
        skillEnd = Placed("skill end", 300);
        skillEnd.AddComponent<iysEndGame>();
        businessEnd = Placed("business end", 300);
        businessEnd.AddComponent<IybEndGame>();
    }

    /// <summary>
    /// Registers the new Text in texts, which is the only way Frame prints it.
    /// </summary>
    GameObject Shown(string name)
    {
        var shown = new GameObject(name);
        texts.Add(shown.AddComponent<Text>());
        return shown;
    }

    /// <summary>
    /// z comes before x here, so Placed("finish", 300) sits at (0, 1, 300).
    /// </summary>
    static GameObject Placed(string name, float z, float x = 0)
    {
        var placed = new GameObject(name);
        placed.AddComponent<Collider>();
        placed.transform.position = new Vector3(x, 1, z);
        return placed;
    }

    /// <summary>
    /// Unlike Placed, x comes before z: Body("left obstacle", "Obstacle", 8, 60) sits at (8, 1,
    /// 60).
    /// </summary>
    static GameObject Body(string name, string tag, float x, float z)
    {
        var body = Placed(name, z, x);
        body.tag = tag;
        body.AddComponent<Rigidbody>();
        return body;
    }

    // One typed line: one engine event, then one frame and what the screen shows.
    public string Run(string line)
    {
        // Splitting with RemoveEmptyEntries and joining with single spaces lets "  click   happy "
        // match "click happy".
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var playerCollider = player.GetComponent<Collider>();
        (GameObject target, string method, object value) call = string.Join(" ", words) switch
        {
            "click happy" => (happy, "ClickTheButton", null),
            "click skill" => (skill, "ClickTheButton", null),
            "click business" => (business, "ClickTheButton", null),
            "click world" => (world, "ClickTheButton", null),
            "click exit" => (exit, "Exit", null),
            "click next" => (completeLevelUI, "LoadNextLevel", null),
            "touch obstacle" => (player, "OnCollisionEnter", new Collision(obstacle.GetComponent<Collider>())),
            "touch ground" => (player, "OnCollisionEnter", new Collision(ground.GetComponent<Collider>())),
            "touch xp" => (xp, "OnTriggerEnter", playerCollider),
            "touch dollar" => (dollar, "OnTriggerEnter", playerCollider),
            "touch finish" => (finish, "OnTriggerEnter", playerCollider),
            "touch bonus" => (bonus, "OnTriggerEnter", playerCollider),
            "touch skillend" => (skillEnd, "OnTriggerEnter", playerCollider),
            "touch businessend" => (businessEnd, "OnTriggerEnter", playerCollider),
            _ => (null, null, null)
        };
        // A null target means the line is not an engine event, so it falls through to the fall and
        // step commands.
        var target = call.target;
        string note = "";
        // SendMessage here calls scripts whether or not their object is active, so Run itself
        // holds back events for hidden objects.
        if (target != null && !target.activeSelf)
        {
            note = "the " + target.name + " is hidden: nothing happens\n";
        }
        else if (target != null)
        {
            // Calls the method on every script of the target that has it, enabled or not.
            target.SendMessage(call.method, call.value);
        }
        else if (line.Trim() == "fall")
        {
            var p = player.transform.position;
            // Only y changes; one physics step follows so that FixedUpdate sees the player below
            // the ground.
            player.transform.position = new Vector3(p.x, -2, p.z);
            Application.RunPhysicsStep();
        }
        else if (words.Length is 2 or 3 && words[0] == "step" && int.TryParse(words[1], out int steps) && steps >= 0
            && (words.Length == 2 || words[2] is "left" or "right"))
        {
            // Skip(2) yields the key name, or nothing for a plain "step N".
            Input.held.UnionWith(words.Skip(2));
            for (int i = 0; i < steps; i++)
            {
                Application.RunPhysicsStep();
            }
            // Cleared so that no key stays held into later commands.
            Input.held.Clear();
        }
        else
        {
            // Returns without a frame, so an unknown line advances nothing.
            return "unknown command: " + line + "\n\n";
        }
        // An event that loaded a scene has cleared every object, so the new scene is rebuilt
        // before its frame. The static counts carry over.
        if (SceneManager.GetActiveScene() != scene)
        {
            Build();
        }
        return note + Frame();
    }

    public string Frame()
    {
        Application.RunFrame();
        var animation = status.GetComponent<Animation>();
        // Newlines inside a Text are escaped so that each Text stays on one screen line; tests
        // match "\\n" for that reason.
        var screen = texts.Where(t => t.gameObject.activeSelf).Select(t => t.name + ": " + t.text.Replace("\n", "\\n")).ToList();
        screen.Add("status animation " + (animation.isPlaying ? "played" : "not played"));
        // Stopping after the read makes the next frame report only a new Play.
        animation.Stop();
        screen.Add("scene: " + scene.name + " (build index " + scene.buildIndex + "), complete-level UI " + (completeLevelUI.activeSelf ? "shown" : "hidden"));
        screen.Add(string.Join(", ", new[] { player, camera, obstacle, left, right }.Select(g => g.name + " " + g.transform.position)));
        if (Application.quitAsked)
        {
            screen.Add("the player closes");
        }
        return string.Join("\n", screen) + "\n\n";
    }
}
