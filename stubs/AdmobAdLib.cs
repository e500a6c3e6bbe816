// Stand-in for the ad library's namespace, which src/Save_score.cs imports and uses nothing from:
// an ad service is not rebuilt, and an empty namespace compiled with src/ is enough.
namespace AdmobAdLib {
}
