namespace Dordario.CTM.Server.Context
{
    /// <summary>CTM001 のリポジトリです。</summary>
    public interface ICTM001Repository : IRepository<CTM001> { }
    /// <summary>CTM101 のリポジトリです。</summary>
    public interface ICTM101Repository : IRepository<CTM101> { }
    /// <summary>CTM102 のリポジトリです。</summary>
    public interface ICTM102Repository : IRepository<CTM102> { }
    /// <summary>CTM103 のリポジトリです。</summary>
    public interface ICTM103Repository : IRepository<CTM103> { }
    /// <summary>CTM104 のリポジトリです。</summary>
    public interface ICTM104Repository : IRepository<CTM104> { }
    /// <summary>CTM105 のリポジトリです。</summary>
    public interface ICTM105Repository : IRepository<CTM105> { }
    /// <summary>CTM106 のリポジトリです。</summary>
    public interface ICTM106Repository : IRepository<CTM106> { }
    /// <summary>CTM201 のリポジトリです。</summary>
    public interface ICTM201Repository : IRepository<CTM201> { }
    /// <summary>CTM202 のリポジトリです。</summary>
    public interface ICTM202Repository : IRepository<CTM202> { }
    /// <summary>CTM203 のリポジトリです。</summary>
    public interface ICTM203Repository : IRepository<CTM203> { }
    /// <summary>CTM211 のリポジトリです。</summary>
    public interface ICTM211Repository : IRepository<CTM211> { }
    /// <summary>CTM212 のリポジトリです。</summary>
    public interface ICTM212Repository : IRepository<CTM212> { }
    /// <summary>CTM301 のリポジトリです。</summary>
    public interface ICTM301Repository : IRepository<CTM301> { }
    /// <summary>CTM302 のリポジトリです。</summary>
    public interface ICTM302Repository : IRepository<CTM302> { }
    /// <summary>CTM401 のリポジトリです。</summary>
    public interface ICTM401Repository : IRepository<CTM401> { }
    /// <summary>CTM402 のリポジトリです。</summary>
    public interface ICTM402Repository : IRepository<CTM402> { }
    /// <summary>CTM501 のリポジトリです。</summary>
    public interface ICTM501Repository : IRepository<CTM501> { }
    /// <summary>CTM502 のリポジトリです。</summary>
    public interface ICTM502Repository : IRepository<CTM502> { }
    /// <summary>CTM503 のリポジトリです。</summary>
    public interface ICTM503Repository : IRepository<CTM503> { }
    /// <summary>CTM504 のリポジトリです。</summary>
    public interface ICTM504Repository : IRepository<CTM504> { }
    /// <summary>CTM505 のリポジトリです。</summary>
    public interface ICTM505Repository : IRepository<CTM505> { }
    /// <summary>CTM506 のリポジトリです。</summary>
    public interface ICTM506Repository : IRepository<CTM506> { }
    /// <summary>CTM511 のリポジトリです。</summary>
    public interface ICTM511Repository : IRepository<CTM511> { }
    /// <summary>CTM512 のリポジトリです。</summary>
    public interface ICTM512Repository : IRepository<CTM512> { }
    /// <summary>CTM601 のリポジトリです。</summary>
    public interface ICTM601Repository : IRepository<CTM601> { }
    /// <summary>CTM602 のリポジトリです。</summary>
    public interface ICTM602Repository : IRepository<CTM602> { }
    /// <summary>CTM603 のリポジトリです。</summary>
    public interface ICTM603Repository : IRepository<CTM603> { }
}
