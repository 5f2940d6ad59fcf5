public class AdSettings {
    public enum AdType { Admob, StartApp }
    public static AdType AdTypes = AdType.Admob; // Admob, StartApp reklam ağı keyi
}
