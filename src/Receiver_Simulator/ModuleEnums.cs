namespace Receiver_Simulator
{
    // Module frequency plan choices; stored in files as Int32, so keep the order
    public enum ModConvType { Fixed_IF, Fixed_LO, SingleFreq }
    public enum ModInjSide { High, Low }
    public enum ModFreqType { Fixed, Variable }
}
