namespace Effector
{
    /// <summary>Shape or rule by which a Target action picks what it hits.</summary>
    public enum HitZoneType
    {
        Self,
        LockedTarget,
        Cube,
        Cylinder,
        Caster,
        Sender,
        Ring,
        FullScene,
        SfxSelf,
        GROUND,
    }

    /// <summary>Shape of the warning zone a HitHint action shows.</summary>
    public enum HitHintZoneType
    {
        Cube,
        Circle,
        Sector,
        DynamicSector,
        Ring,
    }

    /// <summary>Flight rule of a Missile action; saved by name.</summary>
    public enum MissileType
    {
        Line,
        Chase,
        Manned,
        Chase_Curve,
        Drag_Curve,
        Trap,
    }

    /// <summary>
    /// Who a Target or Modifier action may hit; flags. Hostile is 2, the default the Modifier reads.
    /// </summary>
    [System.Flags]
    public enum TargetType
    {
        Hostile = 1 << 1,
        MarkBuffCfgId = 1 << 2,
    }

    /// <summary>Trigger name an Anim action fires on a player model; saved by name.</summary>
    public enum AnimType
    {
        entry,
        entryloop,
    }

    /// <summary>Screen effect of a Camera Twist action; a missing value loads as 1, Twist.</summary>
    public enum EffectType
    {
        Twist = 1,
    }
}
