/*
 * Unit tests for the GarlaLor geometry library: bearings and distances, polar and orthogonal
 * points, line intersections, angle reduction, triangles, gradients and vertical curves, circular
 * arcs and transition-curve series. Points are built with P(y, x), so the first coordinate is Y,
 * and bearings run from +X toward +Y, as (3, 4) giving 40.966553 gon shows. Each case checks the
 * return code and the fields written through ref. Calls that could fail to return are run through
 * Returning, so a hang fails the test after 5 s.
 */
using GarlaLor;
using Xunit;

public class GarlaLorTests
{
    /// <summary>
    /// Builds a point from Y first, then X; every literal P(a, b) below reads as Y = a, X = b.
    /// </summary>
    static point P(double y, double x) { point p; p.Y = y; p.X = x; return p; }

    /// <summary>The call's result, failing (not hanging) when it does not return within 5 s.</summary>
    static double Returning(System.Func<double> call)
    {
        // Runs the call on a pool thread; on timeout the assertion fails while that thread keeps
        // running, so a looping call is left behind rather than stopped.
        var run = System.Threading.Tasks.Task.Run(call);
        Assert.True(run.Wait(5000), "no return");
        return run.Result;
    }

    static NO_Kruznice Circle()
    {
        NO_Kruznice K;
        Rail_Variable.Init_NO_Kruznice(out K);
        // After the library's initial values, kp, vb, bo and so are set to −9999, −9999; each
        // circle test then fills only the inputs it supplies and reads the rest back as results.
        K.u.kp = K.u.vb = K.bo = K.so = P(-9999, -9999);
        K.u.Kde = 1;
        return K;
    }

    [Fact]
    public void RecordSetUpStartsInRadiansWithUnitScale()
    {
        t_meas m = new t_meas();
        GeoCalc.Init_t_meas(ref m);
        Trojuhelnik t = new Trojuhelnik();
        GeoCalc.Init_Trojuhelnik(ref t);
        Assert.Equal(1.0, m.uj);
        Assert.Equal(1.0, m.mf);
        Assert.Equal(1.0, t.JedUhel);
        Assert.Equal("", t.vt);
    }

    [Fact]
    public void BearingAndDistanceInGonAndAlongAnAxis()
    {
        Vypocet V = new Vypocet();
        V.JedUhel = GeoCalc.RO_GRAD;
        // (Y 3, X 4) lies 5 away at atan(3/4) = 36.87°, which is 40.966553 gon.
        Assert.Equal(0, GeoCalc.JiznikZ(P(0, 0), P(3, 4), ref V));
        Assert.Equal(5.0, V.DelPrim, 9);
        Assert.Equal(40.966553, V.SmerPrim, 6);
        // A target straight along +Y gives 100 gon and code 2 instead of 0.
        Assert.Equal(2, GeoCalc.JiznikZ(P(0, 0), P(10, 0), ref V));
        Assert.Equal(100.0, V.SmerPrim, 9);
        point3D a = new point3D(), b = new point3D();
        b.Y = 3; b.X = 4; b.Z = 2;
        // The 3D form keeps the horizontal distance 5 in DelPrim and the height difference 2 in
        // PrevPrim.
        Assert.Equal(0, GeoCalc.Jiznik3D(a, b, ref V));
        Assert.Equal(5.0, V.DelPrim, 9);
        Assert.Equal(2.0, V.PrevPrim, 9);
    }

    [Fact]
    public void IdenticalPointsAreReported()
    {
        Vypocet V = new Vypocet();
        point k = new point();
        // Each degenerate input has its own code: 1 for coincident points in the plane, 6 when
        // only Z differs, 1 for a line given by one point twice, and 103 when the first
        // intersection line has zero length.
        Assert.Equal(1, GeoCalc.JiznikZ(P(5, 5), P(5, 5), ref V));
        point3D a = new point3D(), b = new point3D();
        b.Z = 1;
        Assert.Equal(6, GeoCalc.Jiznik3D(a, b, ref V));
        Assert.Equal(1, GeoCalc.BodDoPrimkyZ(P(1, 1), P(1, 1), P(2, 2), ref V, ref k));
        Assert.Equal(103, GeoCalc.PrusecikZ(P(1, 1), P(1, 1), P(0, 0), P(2, 3), ref k));
    }

    [Fact]
    public void PolarPointFromStationInGon()
    {
        point vb = new point();
        // The orientation point lies along +X, bearing 0, so the measured 100 gon sends the 10 m
        // shot to +Y: (1010, 1000).
        Assert.Equal(0, GeoCalc.RajonZ(P(1000, 1000), P(1000, 1100), 0, 100, 10, ref vb, true, GeoCalc.RO_GRAD));
        Assert.Equal(1010.0, vb.Y, 9);
        Assert.Equal(1000.0, vb.X, 9);
        point3D st = new point3D(), pt = new point3D();
        st.Y = st.X = st.Z = 1000;
        t_meas m = new t_meas();
        GeoCalc.Init_t_meas(ref m);
        // Zenith 100 gon is a horizontal sight, so Z stays 1000 and the 10 m goes to +Y as in the
        // plane case.
        m.Hz = 100; m.Vz = 100; m.d = 10; m.uj = GeoCalc.RO_GRAD;
        Assert.Equal(0, GeoCalc.Rajon3D(st, st, 0, m, ref pt, false));
        Assert.Equal(1010.0, pt.Y, 9);
        Assert.Equal(1000.0, pt.X, 9);
        Assert.Equal(1000.0, pt.Z, 9);
    }

    [Fact]
    public void PointAgainstALineBothWays()
    {
        Vypocet V = new Vypocet();
        point foot = new point(), vb = new point();
        // The line runs from the origin along +X; the point (Y 4, X 3) has its foot 3 along the
        // line and lies 4 off it.
        Assert.Equal(0, GeoCalc.BodDoPrimkyZ(P(0, 0), P(0, 10), P(4, 3), ref V, ref foot));
        Assert.Equal(3.0, V.StanBod, 9);
        Assert.Equal(4.0, V.KolBod, 9);
        Assert.Equal(1, V.KdePoz);
        Assert.Equal(0, V.KdePata);
        Vypocet O = new Vypocet();
        // Feeding stationing 3 and offset 4 back through OrtogonalZ must give the same point
        // again.
        O.StanBod = 3; O.KolBod = 4;
        Assert.Equal(0, GeoCalc.OrtogonalZ(P(0, 0), P(0, 10), ref O, ref vb));
        Assert.Equal(4.0, vb.Y, 9);
        Assert.Equal(3.0, vb.X, 9);
    }

    [Fact]
    public void IntersectionOfCrossingLinesAndRays()
    {
        point bp = new point();
        // The two diagonals of a 10 by 10 square meet at its centre (5, 5).
        Assert.Equal(0, GeoCalc.PrusecikZ(P(0, 0), P(10, 10), P(0, 10), P(10, 0), ref bp));
        Assert.Equal(5.0, bp.Y, 9);
        Assert.Equal(5.0, bp.X, 9);
        // A line along +X and a line at X = 5 meet at (0, 5).
        Assert.Equal(0, GeoCalc.PrusecikZ(P(0, 0), P(0, 10), P(5, 5), P(-5, 5), ref bp));
        Assert.Equal(0.0, bp.Y, 9);
        Assert.Equal(5.0, bp.X, 9);
        // From the origin at 0 gon (along +X) and from (50, 50) at 300 gon (toward −Y), the rays
        // meet at (0, 50).
        Assert.Equal(0, GeoCalc.PrusecikSmerZ(P(0, 0), 0, P(50, 50), 300, ref bp, GeoCalc.RO_GRAD));
        Assert.Equal(0.0, bp.Y, 6);
        Assert.Equal(50.0, bp.X, 6);
    }

    [Fact]
    public void ParallelAndSameLinesAreReported()
    {
        point bp = new point();
        // Parallel separate lines give 100; lines lying on one and the same line give 106.
        Assert.Equal(100, GeoCalc.PrusecikZ(P(0, 0), P(10, 10), P(0, 5), P(10, 15), ref bp));
        Assert.Equal(106, GeoCalc.PrusecikZ(P(0, 0), P(10, 10), P(20, 20), P(30, 30), ref bp));
    }

    [Fact]
    public void AngleHousekeeping()
    {
        // With RO_GRAD a full turn is 400, so 450 becomes 50 and −50 becomes 350; Rad_uhel reduces
        // radians the same way, 2.5π to π/2.
        Assert.Equal(50.0, GeoCalc.Uhel(450, GeoCalc.RO_GRAD), 9);
        Assert.Equal(350.0, GeoCalc.Uhel(-50, GeoCalc.RO_GRAD), 9);
        Assert.Equal(GeoCalc.PI / 2, GeoCalc.Rad_uhel(2.5 * GeoCalc.PI), 12);
        // r_SmerDiff gives the first direction minus the second, wrapped into a half turn either
        // side: 0.1 − (2π − 0.1) becomes 0.2, not 0.2 − 2π.
        Assert.Equal(-0.2, GeoCalc.r_SmerDiff(0.1, 0.3), 12);
        Assert.Equal(0.2, GeoCalc.r_SmerDiff(0.1, 2 * GeoCalc.PI - 0.1), 12);
        // A unit of 0 must still reduce by 2π, to 7 − 2π ≈ 0.717; Returning turns a reduction that
        // never returns into a failure.
        Assert.Equal(7 - 2 * GeoCalc.PI, Returning(() => GeoCalc.Uhel(7, 0)), 12);
    }

    [Fact]
    public void TriangleFromThreeSidesAndOneThatCannotClose()
    {
        Trojuhelnik t = new Trojuhelnik();
        GeoCalc.Init_Trojuhelnik(ref t);
        t.a = 3; t.b = 4; t.c = 5; t.JedUhel = GeoCalc.RO_GRAD;
        // Sides 3, 4, 5 give a right angle opposite c (100 gon), area 3·4/2 = 6 and circumradius
        // c/2 = 2.5.
        Assert.Equal(0, GeoCalc.Troj(ref t));
        Assert.Equal(100.0, t.gama, 6);
        Assert.Equal(6.0, t.S, 9);
        Assert.Equal(2.5, t.ro, 9);
        Trojuhelnik bad = new Trojuhelnik();
        GeoCalc.Init_Trojuhelnik(ref bad);
        bad.a = 1; bad.b = 2; bad.c = 10;
        // 1 + 2 is less than 10, so no triangle closes and Troj returns 1.
        Assert.Equal(1, GeoCalc.Troj(ref bad));
    }

    [Fact]
    public void GradientSectionAndPointOnIt()
    {
        SklonParametr S;
        RailHeight.Init_SklonParametr(out S);
        S.StanZP = 100; S.VysZP = 200; S.StanKP = 300; S.VysKP = 201;
        // A rise of 1 over 200 m is a gradient of 5 per mille; the point at 200, halfway along,
        // lies at 200.5.
        Assert.Equal(0, RailHeight.VR_Sklon(ref S));
        Assert.Equal(5.0, S.s1, 9);
        SklonVystup V;
        RailHeight.Init_SklonVystup(out V);
        V.StanBP = 200;
        Assert.Equal(0, RailHeight.VR_Bod(S, ref V));
        Assert.Equal(200.5, V.VysBP, 6);
    }

    [Fact]
    public void VerticalCurveHeightsForNegativeSlopes()
    {
        SklonParametr S;
        RailHeight.Init_SklonParametr(out S);
        S.StanLN = 1000; S.VysLN = 300; S.s1 = 5; S.s2 = -3; S.Rv = 10000;
        // Tangent length tz = Rv·|s1 − s2|/2000 = 10000·8/2000 = 40; the curve starts at 300 −
        // 40·5/1000 = 299.8 and ends at 300 + 40·(−3)/1000 = 299.88, with StanVP at the
        // intersection station.
        Assert.Equal(0, RailHeight.VR_Oblouk(ref S));
        Assert.Equal(40.0, S.tz, 9);
        Assert.Equal(1000.0, S.StanVP, 9);
        Assert.Equal(299.8, S.VysZP, 9);
        Assert.Equal(299.88, S.VysKP, 9);
        RailHeight.Init_SklonParametr(out S);
        // With the slopes swapped the start lies at 300 − 40·(−3)/1000 = 300.12.
        S.StanLN = 1000; S.VysLN = 300; S.s1 = -3; S.s2 = 5; S.Rv = 10000;
        Assert.Equal(0, RailHeight.VR_Oblouk(ref S));
        Assert.Equal(300.12, S.VysZP, 9);
        RailHeight.Init_SklonParametr(out S);
        // Given the curve's start at 960 instead of the intersection, the same curve is worked
        // forward: 300.12 − 40·3/1000 = 300 at 1000, and 300 + 40·5/1000 = 300.2 at the end.
        S.StanZP = 960; S.VysZP = 300.12; S.s1 = -3; S.s2 = 5; S.Rv = 10000;
        Assert.Equal(0, RailHeight.VR_Oblouk(ref S));
        Assert.Equal(300.0, S.VysLN, 9);
        Assert.Equal(300.2, S.VysKP, 9);
    }

    [Fact]
    public void VerticalCurveStationFromHeight()
    {
        double X = 0;
        // X solves 0.1 = 0.005·X + X²/20000, that is X² + 100X − 2000 = 0, whose positive root is
        // 17.082039.
        RailHeight.VR_VypStan(100.1, 100, 5, ref X, 10000, 1);
        Assert.Equal(17.082039, X, 5);
        SklonParametr S;
        RailHeight.Init_SklonParametr(out S);
        S.StanLN = 1000; S.VysLN = 300; S.s1 = 5; S.s2 = -3; S.Rv = 10000;
        RailHeight.VR_Oblouk(ref S);
        SklonVystup V;
        RailHeight.Init_SklonVystup(out V);
        // The crest curve from 960 (height 299.8) reaches 299.9 both 27.639 m and 72.361 m past
        // its start; the expected station 1032.361 is the second of these.
        V.VysBP = 299.9;
        Assert.Equal(0, RailHeight.VR_Bod(S, ref V));
        Assert.Equal(1032.361, V.StanBP, 3);
    }

    [Fact]
    public void CircleFromStartBearingRadiusAndAngle()
    {
        NO_Kruznice K = Circle();
        // The centre ends 100 to +Y of the start, so here the arc leaves along +X and turns toward
        // +Y; the tangent t = R·tan(α/2) = 100·tan(50 gon) = 100.
        K.u.zp = P(1000, 1000); K.R = 100; K.alfa = 100;
        string me = "";
        Assert.Equal(0, Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0));
        Assert.Equal(1100.0, K.u.kp.Y, 6);
        Assert.Equal(1100.0, K.u.kp.X, 6);
        Assert.Equal(1100.0, K.so.Y, 6);
        Assert.Equal(1000.0, K.so.X, 6);
        Assert.Equal(100.0, K.t, 6);
    }

    [Fact]
    public void CircleThroughThreePointsWithCrossingAtTheChordMiddle()
    {
        NO_Kruznice K = Circle();
        double a30 = GeoCalc.PI / 6, a150 = 5 * GeoCalc.PI / 6;
        K.u.zp = P(1000, 1000);
        // Both further points lie on the circle of radius 100 about (1100, 1000), at 30° and 150°
        // from its −Y side; the solver must recover that centre and radius.
        K.bo = P(1100 - 100 * System.Math.Cos(a30), 1000 + 100 * System.Math.Sin(a30));
        K.u.kp = P(1100 - 100 * System.Math.Cos(a150), 1000 + 100 * System.Math.Sin(a150));
        string me = "";
        Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0);
        Assert.Equal(100.0, K.R, 6);
        Assert.Equal(1100.0, K.so.Y, 6);
        Assert.Equal(1000.0, K.so.X, 6);
    }

    [Fact]
    public void CircleWithVertexOnAnAxis()
    {
        NO_Kruznice K = Circle();
        // α = 66.6667 gon is 60°. The expected v is the arc's middle point (100 − 100·cos 30°,
        // 100·sin 30°), and m1 and m2 lie where the tangent there meets the start and end
        // tangents, each 100·tan 15° = 26.794919 from v.
        K.u.zp = P(0, 0); K.R = 100; K.alfa = 66.6667;
        string me = "";
        Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0);
        Assert.Equal(13.397460, K.v.Y, 4);
        Assert.Equal(50.0, K.v.X, 4);
        Assert.Equal(0.0, K.m1.Y, 4);
        Assert.Equal(26.794919, K.m1.X, 4);
        Assert.Equal(26.794919, K.m2.Y, 4);
        Assert.Equal(73.205081, K.m2.X, 4);
    }

    [Fact]
    public void CirclePastASemicircleFromTauOrTangent()
    {
        NO_Kruznice K = Circle();
        // τ = 345.352091 gives α = 254.647909 gon, which is 4 rad and past a half circle; the end
        // point is (1100 − 100·cos 4, 1000 + 100·sin 4).
        K.u.zp = P(1000, 1000); K.R = 100; K.tau = 345.352091;
        string me = "";
        Assert.Equal(0, Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0));
        Assert.Equal(254.647909, K.alfa, 5);
        Assert.Equal(1165.364362, K.u.kp.Y, 5);
        Assert.Equal(924.319750, K.u.kp.X, 5);
        K = Circle();
        // From α and t the radius follows as t/|tan(α/2)|: tan(2 rad) ≈ −2.18504, so 218.503986
        // gives 100.
        K.u.zp = P(1000, 1000); K.alfa = 254.647909; K.t = 218.503986;
        Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0);
        Assert.Equal(100.0, K.R, 4);
        Assert.Equal(1165.364362, K.u.kp.Y, 4);
        Assert.Equal(924.319750, K.u.kp.X, 4);
        K = Circle();
        // Given only τ and t, both α and R must be found.
        K.u.zp = P(1000, 1000); K.tau = 345.352091; K.t = 218.503986;
        Assert.Equal(0, Rail_NO_Circle.NO_Kruznice_Vyp(ref K, ref me, 0));
        Assert.Equal(254.647909, K.alfa, 5);
        Assert.Equal(100.0, K.R, 4);
        Assert.Equal(924.319750, K.u.kp.X, 4);
    }

    [Fact]
    public void CentralAngleFromChordAndArcOrNoneWhenTheArcIsShorter()
    {
        // A chord of 200·sin 0.5 under an arc of 100 belongs to α = 1 rad at R = 100.
        Assert.Equal(1.0, Rail_NO_Pom.Vypocti_alfa(200 * System.Math.Sin(0.5), 100, 0), 6);
        // A chord of 12 cannot lie under an arc of 10, so the expected result is 0, and it must
        // come back within 5 s.
        Assert.Equal(0.0, Returning(() => Rail_NO_Pom.Vypocti_alfa(12, 10, 0)));
    }

    static double Transition(string method, object[] args)
    {
        // The class is looked up by name through reflection, its public static method is invoked
        // with boxed doubles, and the result is unboxed as a double.
        return (double)typeof(GeoCalc).Assembly.GetType("GarlaLor.Rail_KL_Pom").GetMethod(method).Invoke(null, args);
    }

    [Fact]
    public void TransitionSeriesSolveForTheUnknownLengthOrRadius()
    {
        // The first two arguments are length and radius, with 0 marking the one to solve; for L =
        // 100 and R = 500 the series gives X = 100 − 100⁵/(40·50000²) + … = 99.900046.
        Assert.Equal(100.0, Transition("LP_Vyp_Xk", new object[] { 0.0, 500.0, 99.900046, 0.0 }), 4);
        Assert.Equal(500.0, Transition("LP_Vyp_Xk", new object[] { 100.0, 0.0, 99.900046, 0.0 }), 2);
        // Y follows as 100³/(6·50000) − … = 3.330953.
        Assert.Equal(100.0, Transition("LP_Vyp_Yk", new object[] { 0.0, 500.0, 3.330953, 0.0 }), 4);
        Assert.Equal(500.0, Transition("LP_Vyp_Yk", new object[] { 100.0, 0.0, 3.330953, 0.0 }), 2);
        // LP_Vyp_l finds the arc length 50 at which X is 50 − 50⁵/(40·50000²) = 49.996875, on a
        // transition of length 100 that ends at radius 500.
        Assert.Equal(50.0, Transition("LP_Vyp_l", new object[] { 49.996875, 100.0, 500.0 }), 5);
        // Round trip on a short radius: X and Y worked out for L = 50 and R = 80 must solve back
        // to R = 80 within the 5 s limit.
        double x80 = Transition("LP_Vyp_Xk", new object[] { 50.0, 80.0, 0.0, 0.0 });
        double y80 = Transition("LP_Vyp_Yk", new object[] { 50.0, 80.0, 0.0, 0.0 });
        Assert.Equal(80.0, Returning(() => Transition("LP_Vyp_Xk", new object[] { 50.0, 0.0, x80, 0.0 })), 5);
        Assert.Equal(80.0, Returning(() => Transition("LP_Vyp_Yk", new object[] { 50.0, 0.0, y80, 0.0 })), 5);
    }
}
