// Stand-ins for Unity and the game.
namespace UnityEngine
{
    public class MonoBehaviour { public string name; }
    public static class Mathf { public static float Max(float a, float b) => System.Math.Max(a, b); }
}

public class Destructible : UnityEngine.MonoBehaviour
{
    public float m_health;
    /// <summary>
    /// Subtracts chop directly, unlike the game's resistance-aware damage.
    /// </summary>
    public void Damage(HitData hit) => m_health -= hit.m_damage.m_chop;
}

public class HitData
{
    public DamageTypes m_damage;
    public struct DamageTypes { public float m_chop; }
}
