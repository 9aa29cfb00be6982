/// <summary>Show clips: index into UMecAnimCtrl's show hashes (Motion.Show01, Motion.Appear).</summary>
public enum UShow
{
    Show01 = 0,
    Appear = 1,
}
