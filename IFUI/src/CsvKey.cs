/// <summary>
/// Attribute keys of the attr columns (Mount and Wing levels). Numbered from 1: attribute k fills
/// slot k-1 of the combat array, chmp is the last. Each name is also a String table key.
/// </summary>
public enum CsvKey
{
    hpmax = 1,
    mpmax = 2,
    patk = 3,
    pdef = 4,
    matk = 5,
    mdef = 6,
    crit = 7,
    parry = 8,
    hit = 9,
    dodge = 10,
    weakatk = 11,
    weakdef = 12,
    natureatk = 13,
    holyatk = 14,
    darkatk = 15,
    speed = 16,
    chmp = 17,
}
