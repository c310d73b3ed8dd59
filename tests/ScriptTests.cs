/*
 * Both tests work on the static Engine scene: one captures the console output of Program.Main and
 * looks for the expected lines, the other plays one level, calls EDeath on its first enemy and
 * checks the results.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

// One class: xunit runs these one at a time on the shared scene.
public class ScriptTests
{
    [Fact]
    public void TheStartHidesEachEnemyOnTimeAndEndsBothLevelsWon()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Program.Main();
        foreach (var line in new[] { "Blast", "Check 1.1 s: shown [] win False", "Check 2.1 s: shown [] win True", "Check1 1.1 s: shown [enemy1 enemy2 enemy3]", "Check1 2.1 s: shown [enemy3]", "Check1 4.1 s: shown [enemy3]", "Check1 5.1 s: shown [] win False", "Check1 7.1 s: shown [] win True" })
        {
            Assert.Contains(line, output.ToString());
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void DeathTakesAnEnemyDownAndCheckLosesWhenThePlayerIsDownBeforeTheOtherEnemy(bool three)
    {
        // Level starts a new scene, which clears the objects and Invokes left by earlier tests.
        dynamic check = three ? Program.Level<Check1>() : Program.Level<Check>();
        GameObject enemy = check.enemy1;
        // One frame, from time 0 to 0.1, runs each Start before EDeath is called.
        Engine.Play(0.1f);
        enemy.GetComponent<Death>().EDeath();
        Assert.Equal(new Vector3(0, 0, 50), enemy.GetComponent<Rigidbody>().force);
        Assert.Equal("EDEATH", enemy.GetComponent<Animator>().state);
        Assert.False(enemy.GetComponent<CapsuleCollider>().enabled || enemy.GetComponent<NavMeshAgent>().enabled || enemy.GetComponent<bl_MiniMapItem>().shown);
        Object.Destroy(enemy.GetComponent<Rigidbody>());
        Object.Destroy(check.player.GetComponent<Rigidbody>());
        // Thirty frames end at time 3.1, and every Invoke due by then has run.
        Engine.Play(3f);
        Assert.True(check.panel2.activeInHierarchy && !check.panel1.activeInHierarchy);
    }
}
