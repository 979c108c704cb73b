// Stand-in for Telerik UI for WPF's document model: the underline kinds a span can carry.
namespace Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders
{
    /// <summary>
    /// The interface declares no members in this stub, so none of the decoration classes below can
    /// draw anything. In Telerik, the providers create the underline shown under a span.
    /// </summary>
    public interface IUnderlineUIDecorationProvider
    {
    }

    public class NoneLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class LineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class DoubleLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class ThickLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class WaveLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class DottedLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class DashedLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class DotDashedLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public class DotDotDashedLineDecoration : IUnderlineUIDecorationProvider
    {
    }

    public static class UnderlineTypes
    {
        public static readonly IUnderlineUIDecorationProvider None = new NoneLineDecoration();
        public static readonly IUnderlineUIDecorationProvider Line = new LineDecoration();
        public static readonly IUnderlineUIDecorationProvider DoubleLine = new DoubleLineDecoration();
        public static readonly IUnderlineUIDecorationProvider ThickLine = new ThickLineDecoration();
        public static readonly IUnderlineUIDecorationProvider Wave = new WaveLineDecoration();
        public static readonly IUnderlineUIDecorationProvider DottedLine = new DottedLineDecoration();
        public static readonly IUnderlineUIDecorationProvider DashedLine = new DashedLineDecoration();
        public static readonly IUnderlineUIDecorationProvider DotDashedLine = new DotDashedLineDecoration();
        public static readonly IUnderlineUIDecorationProvider DotDotDashedLine = new DotDotDashedLineDecoration();
    }
}
