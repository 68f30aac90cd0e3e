/*
 * Wakes the plugin once by reflection; then each case sets its single core-menu toggle, hits an
 * object with 80 health and checks the chop left in the hit.
 */
#:project ../src
#:package xunit.v3@3.2.2
#:property PublishAot=false
using static System.Reflection.BindingFlags;
using PriroNo;
using Xunit;

public class StumpTests
{
    static StumpTests() => typeof(InstantStumpPlugin).GetMethod("Awake", NonPublic | Instance)!.Invoke(new InstantStumpPlugin(), null);

    [Theory]
    [InlineData("Pine_Stub", 20, 580)]
    [InlineData("Pine_Stub", 900, 900)]
    [InlineData("Beech", 20, 20)]
    [InlineData("Pine_Stub", 20, 20, false)]
    public void HitWithToggleFromCoreMenu(string name, float chop, float expected, bool aktif = true)
    {
        // Fails unless Awake registered exactly one toggle.
        Assert.Single(Dorvovik_Core.CorePlugin.Ayarlar).Value = aktif;
        var hit = new HitData { m_damage = { m_chop = chop } };
        new Destructible { name = name, m_health = 80 }.Damage(hit);
        // Checks the hit's chop, not the target's health: for example, 580 for a Pine_Stub hit of
        // 20 with the toggle on.
        Assert.Equal(expected, hit.m_damage.m_chop);
    }
}
