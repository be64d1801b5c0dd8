/*
 * Drives PICWrapper in call order (Initialize with an input name, Execute or Monitor,
 * ReleasePICInstance, disposal) and compares each full reply, including character count and input.
 */
using PortableINSITECore;

// The engine is one instance per process; the tests of one class run one after another.
public class PICWrapperTests
{
    [Fact]
    public void InitializeThenExecuteAnswersTheRequestOnTheInput()
    {
        using var engine = new PICWrapper();
        engine.Initialize("ECM 6.7L");
        Assert.Equal("executed 'read faults' (11 characters) on 'ECM 6.7L'", engine.Execute("read faults"));
        Assert.Equal("executed 'rpm' (3 characters) on 'ECM 6.7L'", engine.Execute("rpm"));
        engine.ReleasePICInstance();
    }

    [Fact]
    public void MonitorAnswersEachSampleOfTheRequest()
    {
        using var engine = new PICWrapper();
        engine.Initialize("TCM");
        // The sample number rises with each Monitor call on the same request, so the second call
        // reports 2.
        Assert.Equal("monitored 'oil' (3 characters) on 'TCM', sample 1", engine.Monitor("oil"));
        Assert.Equal("monitored 'oil' (3 characters) on 'TCM', sample 2", engine.Monitor("oil"));
        engine.ReleasePICInstance();
    }

    [Fact]
    public void MultiByteReplyIsDecodedIntact()
    {
        using var engine = new PICWrapper();
        engine.Initialize("Motorsteuergerät");
        // Ö and ° take two UTF-8 bytes each, so these 15 characters are 17 bytes, and the reply
        // must still report 15.
        Assert.Equal("executed 'Öltemperatur °C' (15 characters) on 'Motorsteuergerät'", engine.Execute("Öltemperatur °C"));
        engine.ReleasePICInstance();
    }

    [Fact]
    public void ReleaseForgetsTheInputAndDisposeEndsTheWrapper()
    {
        var engine = new PICWrapper();
        engine.Initialize("ECM");
        engine.ReleasePICInstance();
        engine.Dispose();
        using var next = new PICWrapper();
        // After the earlier input was released, a new wrapper that was never initialized answers
        // on an empty input.
        Assert.Equal("executed 'x' (1 characters) on ''", next.Execute("x"));
        next.ReleasePICInstance();
    }
}
