#:project ../src
#:property PublishAot=false
// Wakes the plugin, hits each NAME (health 80) with chop 20, turns the toggle off, hits again.
using static System.Reflection.BindingFlags;
using PriroNo;

typeof(InstantStumpPlugin).GetMethod("Awake", NonPublic | Instance)!.Invoke(new InstantStumpPlugin(), null);
HitAll();
Dorvovik_Core.CorePlugin.Ayarlar[0].Value = false;
HitAll();

void HitAll()
{
    foreach (var name in args)
    {
        var target = new Destructible { name = name, m_health = 80 };
        target.Damage(new HitData { m_damage = { m_chop = 20 } });
        System.Console.WriteLine($"{name} {target.m_health}");
    }
}
