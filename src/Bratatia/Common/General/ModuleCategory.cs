namespace Bratatia.Common.General
{
    /// <summary>
    /// The group a BratatiaComponent module belongs to (ModuleCategoryAttribute).
    /// </summary>
    public enum ModuleCategory
    {
        Obsolete,
        ExploitModules,
        MalwareModules,
        Restrictions,
        WildFire,
        WildFirePostDetection,
        SuspectedActions,
        APISec,
    }
}
