// The start: plays two levels of the four scripts on the stand-in in stubs/.
using System.Linq;
using UnityEngine;
using UnityEngine.AI;

public static class Program
{
    // An enemy with Death and what Death.Start looks up.
    public static GameObject Enemy(string name)
    {
        var enemy = new GameObject(name);
        enemy.AddComponent<Animator>();
        enemy.AddComponent<CapsuleCollider>();
        enemy.AddComponent<NavMeshAgent>();
        enemy.AddComponent<Rigidbody>();
        enemy.AddComponent<bl_MiniMapItem>();
        enemy.AddComponent<Death>().enemy = enemy;
        return enemy;
    }

    // A new scene with a Check or Check1 level, its fields set as the scene sets them.
    public static T Level<T>() where T : MonoBehaviour, new()
    {
        Engine.NewScene();
        dynamic level = new GameObject("level").AddComponent<T>();
        foreach (var field in typeof(T).GetFields())
        {
            field.SetValue(level, field.Name.StartsWith("enemy") ? Enemy(field.Name) : new GameObject(field.Name));
        }
        level.player.AddComponent<Rigidbody>();
        level.panel1.SetActive(false);
        level.panel2.SetActive(false);
        return level;
    }

    // Plays a frame, kills the enemies, then prints what shows each second.
    static void Play(dynamic level, params GameObject[] enemies)
    {
        Engine.Play(0.1f);
        foreach (var enemy in enemies)
        {
            if (enemy.GetComponent<BlastDead>() != null)
            {
                enemy.SendMessage("OnTriggerEnter", new GameObject("blast") { tag = "gola" }.AddComponent<Collider>());
                continue;
            }
            enemy.GetComponent<Death>().EDeath();
            if (level is Check)
            {
                Object.Destroy(enemy.GetComponent<Rigidbody>());
            }
        }
        while (Engine.time < 8)
        {
            Engine.Play(1f);
            var shown = string.Join(" ", enemies.Where(e => e.activeInHierarchy).Select(e => e.name));
            System.Console.WriteLine($"{level.GetType()} {Engine.time} s: shown [{shown}] win {level.panel1.activeInHierarchy} lose {level.panel2.activeInHierarchy}");
        }
    }

    public static void Main()
    {
        var two = Level<Check>();
        Play(two, two.enemy1, two.enemy2);
        var three = Level<Check1>();
        three.enemy3.AddComponent<BlastDead>().enemy = three.enemy3;
        Play(three, three.enemy1, three.enemy2, three.enemy3);
    }
}
