/*
 * Pushes localized text into the wizard's controls, and handles one event that can change the
 * wizard's state. SetTranslation makes a long, fixed run of lookups. Each lookup is built from
 * Main.LT and two integers, and its result goes to Method.DetachCommand together with a target.
 * Some results are held in locals so that one string reaches several targets, and if any step
 * throws, those locals and the wizard are packed into an array for BitmapSet.DetachCommand before
 * the exception is rethrown. FreeDrive is guarded by the field me. It calls several helpers,
 * updates me and mf, and then hands its own arguments to CleanMethod. It reports its own failures
 * instead of rethrowing them, unless the report itself fails.
 */
using DockFloat.Docking;
using System;
using System.Windows.Forms;


namespace RoutePro3000 {
  public partial class ProjectWizard : DockContent {

    /// <summary>
    /// Localize this user control
    /// </summary>
    public void SetTranslation() {
      // Every local starts as null so that, if a call throws, the catch block shows which shared
      // strings had already been fetched. A local that is still null marks a lookup that was never
      // reached. There is one local for each lookup whose result is reused, and the catch block
      // writes every one of them into its state array, so a new shared lookup needs both a local
      // here and a slot there.
      string nextColorText = null, tpText = null, addressIdText = null, colorText = null, vgText = null, uwText = null,
             vvText = null, vwText = null, vyText = null, rootManagerText = null, nextFontText = null, activeUrlText = null,
             fontTokenText = null, parentPropStoreText = null, vhText = null, vjText = null, syncObjectCountText = null;
      // Nearly every statement in this block has the same shape. ProjectInfo.DetachCommand takes
      // Main.LT plus two integers, from ConfigSettings.DetachCommand and
      // StreamInvoker.DetachCommand, and Method.DetachCommand applies the result to the named
      // target. Statements run strictly in order. The first one that throws ends the run, so
      // targets after it keep whatever text they had before.
      try {
        // The same StreamInvoker argument is passed here, on the next line and again for pw
        // further down. Each of those calls still makes its own lookup, unlike the chained groups
        // below that store one result in a local and hand it on.
        Method.DetachCommand(ny, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20324), StreamInvoker.DetachCommand(44319)));
        Method.DetachCommand(pp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20328), StreamInvoker.DetachCommand(44319)));
        Method.DetachCommand(oa, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20332), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(ob, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20336), StreamInvoker.DetachCommand(44345)));
        Method.DetachCommand(nt, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20340), StreamInvoker.DetachCommand(44366)));
        Method.DetachCommand(pq, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20344), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(nv, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20348), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(nw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20352), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(oj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20356), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(nx, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20360), StreamInvoker.DetachCommand(44443)));
        Method.DetachCommand(no, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20364), StreamInvoker.DetachCommand(44468)));
        Method.DetachCommand(pr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20368), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(nq, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20372), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(nr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20376), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(ok, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20380), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(ns, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20384), StreamInvoker.DetachCommand(44495)));
        Method.DetachCommand(nj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20388), StreamInvoker.DetachCommand(44532)));
        Method.DetachCommand(ps, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20392), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(nl, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20396), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(nm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20400), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(ol, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20404), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(nn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20408), StreamInvoker.DetachCommand(44553)));
        // Targets are not grouped by name in this run; the order of statements alone decides which
        // targets are already updated when a later lookup fails.
        Method.DetachCommand(ne, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20412), StreamInvoker.DetachCommand(44584)));
        Method.DetachCommand(oh, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20416), StreamInvoker.DetachCommand(44591)));
        Method.DetachCommand(oi, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20420), StreamInvoker.DetachCommand(44628)));
        Method.DetachCommand(pt, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20424), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(ng, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20428), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(nh, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20432), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(om, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20436), StreamInvoker.DetachCommand(44665)));
        Method.DetachCommand(ni, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20440), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(nb, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20444), StreamInvoker.DetachCommand(44719)));
        Method.DetachCommand(oc, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20448), StreamInvoker.DetachCommand(44734)));
        Method.DetachCommand(UpdateProjectButton, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20452), StreamInvoker.DetachCommand(45098)));
        Method.DetachCommand(po, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20456), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(nd, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20460), StreamInvoker.DetachCommand(45127)));
        Method.DetachCommand(og, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20464), StreamInvoker.DetachCommand(42552)));
        Method.DetachCommand(mp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20468), StreamInvoker.DetachCommand(45150)));
        Method.DetachCommand(pa, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20472), StreamInvoker.DetachCommand(45163)));
        Method.DetachCommand(pc, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20476), StreamInvoker.DetachCommand(45172)));
        Method.DetachCommand(pg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20480), StreamInvoker.DetachCommand(45195)));
        Method.DetachCommand(pe, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20484), StreamInvoker.DetachCommand(45210)));
        Method.DetachCommand(mw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20488), StreamInvoker.DetachCommand(45253)));
        Method.DetachCommand(mx, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20492), StreamInvoker.DetachCommand(45272)));
        Method.DetachCommand(pu, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20496), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(c1Button2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20500), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(oo, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20504), StreamInvoker.DetachCommand(45283)));
        Method.DetachCommand(na, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20508), StreamInvoker.DetachCommand(42552)));
        Method.DetachCommand(px, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20512), StreamInvoker.DetachCommand(45322)));
        Method.DetachCommand(ro, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20516), StreamInvoker.DetachCommand(45335)));
        Method.DetachCommand(rr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20520), StreamInvoker.DetachCommand(45358)));
        Method.DetachCommand(rs, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20524), StreamInvoker.DetachCommand(45455)));
        Method.DetachCommand(rz, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20528), StreamInvoker.DetachCommand(45480)));
        // Here and on the next line the text comes straight from Tools.SideTop and
        // Tools.SideBottom rather than from a ProjectInfo lookup. These two targets therefore skip
        // Main.LT and the integer pair entirely.
        Method.DetachCommand(sa, Tools.SideTop);
        Method.DetachCommand(sb, Tools.SideBottom);
        Method.DetachCommand(rw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20532), StreamInvoker.DetachCommand(45455)));
        Method.DetachCommand(rt, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20536), StreamInvoker.DetachCommand(45509)));
        Method.DetachCommand(sh, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20540), StreamInvoker.DetachCommand(45526)));
        Method.DetachCommand(si, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20544), StreamInvoker.DetachCommand(7410)));
        Method.DetachCommand(sc, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20548), StreamInvoker.DetachCommand(45557)));
        Method.DetachCommand(rv, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20552), StreamInvoker.DetachCommand(45875)));
        Method.DetachCommand(ua, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20556), StreamInvoker.DetachCommand(45894)));
        Method.DetachCommand(tf, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20560), StreamInvoker.DetachCommand(1080)));
        Method.DetachCommand(tg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20564), StreamInvoker.DetachCommand(45969)));
        Method.DetachCommand(th, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20568), StreamInvoker.DetachCommand(45994)));
        Method.DetachCommand(tj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20572), StreamInvoker.DetachCommand(46013)));
        Method.DetachCommand(tk, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20576), StreamInvoker.DetachCommand(31555)));
        Method.DetachCommand(tl, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20580), StreamInvoker.DetachCommand(46042)));
        Method.DetachCommand(tm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20584), StreamInvoker.DetachCommand(46053)));
        Method.DetachCommand(activeLog, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20588), StreamInvoker.DetachCommand(46053)));
        Method.DetachCommand(tn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20592), StreamInvoker.DetachCommand(46072)));
        Method.DetachCommand(managerLength, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20596), StreamInvoker.DetachCommand(46083)));
        // Everything above gets its own lookup. From the next line on, the run mixes single
        // lookups with chains that reuse one result.
        Method.DetachCommand(to, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20600), StreamInvoker.DetachCommand(46108)));

        // The assignment inside the argument runs before the call, so nextColorText is set even if
        // applying it to nextColor throws. The next two lines pass the same string on to tp and
        // messageCount, so one lookup labels three targets, and changing the lookup here changes
        // all three.
        Method.DetachCommand(nextColor, nextColorText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20604), StreamInvoker.DetachCommand(46135)));
        // tpText only copies nextColorText, so once this line is reached both locals hold the same
        // string. The catch records them separately, which shows how far the chain got: a set
        // nextColorText with a null tpText means the failure was in the nextColor call.
        Method.DetachCommand(tp, tpText = nextColorText);
        Method.DetachCommand(messageCount, tpText);

        Method.DetachCommand(tr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20608), StreamInvoker.DetachCommand(43382)));
        Method.DetachCommand(ru, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20612), StreamInvoker.DetachCommand(46156)));
        Method.DetachCommand(ub, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20616), StreamInvoker.DetachCommand(43441)));
        Method.DetachCommand(td, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20620), StreamInvoker.DetachCommand(1080)));
        Method.DetachCommand(sx, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20624), StreamInvoker.DetachCommand(45969)));
        Method.DetachCommand(te, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20628), StreamInvoker.DetachCommand(45994)));
        Method.DetachCommand(tb, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20632), StreamInvoker.DetachCommand(46175)));

        // This is the same chaining as above: one lookup reaches addressID, color and sr through
        // addressIdText and colorText.
        Method.DetachCommand(addressID, addressIdText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20636), StreamInvoker.DetachCommand(31555)));
        Method.DetachCommand(color, colorText = addressIdText);
        Method.DetachCommand(sr, colorText);

        Method.DetachCommand(sy, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20640), StreamInvoker.DetachCommand(46042)));
        Method.DetachCommand(ss, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20644), StreamInvoker.DetachCommand(46194)));
        Method.DetachCommand(tc, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20648), StreamInvoker.DetachCommand(46072)));
        Method.DetachCommand(ta, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20652), StreamInvoker.DetachCommand(46108)));
        Method.DetachCommand(sz, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20656), StreamInvoker.DetachCommand(46083)));
        Method.DetachCommand(sd, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20660), StreamInvoker.DetachCommand(43551)));
        Method.DetachCommand(sn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20664), StreamInvoker.DetachCommand(46209)));

        // This is a four-target chain. vg, uw, vv and uc all receive the string fetched here,
        // passed along through vgText, uwText and vvText.
        Method.DetachCommand(vg, vgText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20668), StreamInvoker.DetachCommand(43441)));
        Method.DetachCommand(uw, uwText = vgText);
        Method.DetachCommand(vv, vvText = uwText);
        Method.DetachCommand(uc, vvText);

        // vw and ts share the lookup held in vwText. The two pairs that follow, vy with tu and
        // rootManager with tv, use the same two-line pattern.
        Method.DetachCommand(vw, vwText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20672), StreamInvoker.DetachCommand(46228)));
        Method.DetachCommand(ts, vwText);

        Method.DetachCommand(vy, vyText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20676), StreamInvoker.DetachCommand(46249)));
        Method.DetachCommand(tu, vyText);

        Method.DetachCommand(rootManager, rootManagerText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20680), StreamInvoker.DetachCommand(31555)));
        Method.DetachCommand(tv, rootManagerText);

        Method.DetachCommand(wrapperLength, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20684), StreamInvoker.DetachCommand(46278)));

        // nextFont, activeUrl, fontToken and tw share one lookup, passed along through three
        // locals that the catch records one by one.
        Method.DetachCommand(nextFont, nextFontText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20688), StreamInvoker.DetachCommand(46305)));
        Method.DetachCommand(activeUrl, activeUrlText = nextFontText);
        Method.DetachCommand(fontToken, fontTokenText = activeUrlText);
        Method.DetachCommand(tw, fontTokenText);

        // parentPropStore and lastPath share this lookup through parentPropStoreText.
        Method.DetachCommand(parentPropStore, parentPropStoreText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20692), StreamInvoker.DetachCommand(46322)));
        Method.DetachCommand(lastPath, parentPropStoreText);

        // From here to wrapperCollection, every target gets its own lookup again, and no result is
        // kept in a local.
        Method.DetachCommand(queryID, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20696), StreamInvoker.DetachCommand(43610)));
        Method.DetachCommand(rj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20700), StreamInvoker.DetachCommand(41881)));
        Method.DetachCommand(rk, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20704), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(rl, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20708), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(rm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20712), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(rn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20716), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(ow, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20720), StreamInvoker.DetachCommand(46345)));
        Method.DetachCommand(pn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20724), StreamInvoker.DetachCommand(46345)));
        Method.DetachCommand(oy, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20728), StreamInvoker.DetachCommand(33277)));
        Method.DetachCommand(oz, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20732), StreamInvoker.DetachCommand(46354)));
        Method.DetachCommand(op, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20736), StreamInvoker.DetachCommand(46387)));
        Method.DetachCommand(pj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20740), StreamInvoker.DetachCommand(45335)));
        Method.DetachCommand(pl, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20744), StreamInvoker.DetachCommand(46398)));
        Method.DetachCommand(ou, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20748), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(ov, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20752), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(pw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20756), StreamInvoker.DetachCommand(44319)));
        Method.DetachCommand(pv, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20760), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(os, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20764), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(ot, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20768), StreamInvoker.DetachCommand(44381)));
        // From here to rh the lines form six-line blocks. Each block has one target with its own
        // StreamInvoker value, followed by five targets whose StreamInvoker values repeat the same
        // sequence in every block, while the ConfigSettings argument keeps changing from line to
        // line.
        Method.DetachCommand(qc, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20772), StreamInvoker.DetachCommand(46427)));
        Method.DetachCommand(qe, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20776), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(qf, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20780), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(qg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20784), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(qh, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20788), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(qi, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20792), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(py, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20796), StreamInvoker.DetachCommand(46450)));
        Method.DetachCommand(qk, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20800), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(ql, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20804), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(qm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20808), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(qn, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20812), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(qo, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20816), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(pz, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20820), StreamInvoker.DetachCommand(46463)));
        Method.DetachCommand(qq, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20824), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(qr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20828), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(qs, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20832), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(qt, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20836), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(qu, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20840), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(qa, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20844), StreamInvoker.DetachCommand(46474)));
        Method.DetachCommand(qw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20848), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(qx, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20852), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(qy, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20856), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(qz, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20860), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(ra, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20864), StreamInvoker.DetachCommand(44381)));
        Method.DetachCommand(qb, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20868), StreamInvoker.DetachCommand(46495)));
        Method.DetachCommand(rd, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20872), StreamInvoker.DetachCommand(44394)));
        Method.DetachCommand(re, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20876), StreamInvoker.DetachCommand(44696)));
        Method.DetachCommand(rf, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20880), StreamInvoker.DetachCommand(3038)));
        Method.DetachCommand(rg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20884), StreamInvoker.DetachCommand(44332)));
        Method.DetachCommand(rh, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20888), StreamInvoker.DetachCommand(44381)));
        // The wizard itself is also a target, passed as this, so Method.DetachCommand takes the
        // window as well as its members.
        Method.DetachCommand(this, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20892), StreamInvoker.DetachCommand(42552)));
        Method.DetachCommand(ry, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20896), StreamInvoker.DetachCommand(46510)));
        Method.DetachCommand(wrapperCollection, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20900), StreamInvoker.DetachCommand(46926)));
        // These three calls go through SymbolScope.DetachCommand with ud plus a second member (un,
        // wf or wg) instead of a single target. wf and wg get lookups that share a StreamInvoker
        // value but differ in the ConfigSettings value.
        SymbolScope.DetachCommand(ud, un, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20904), StreamInvoker.DetachCommand(47312)));
        SymbolScope.DetachCommand(ud, wf, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20908), StreamInvoker.DetachCommand(48158)));
        SymbolScope.DetachCommand(ud, wg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20912), StreamInvoker.DetachCommand(48158)));

        // vh with ux, vj with uz, and syncObjectCount with filter are further two-target pairs.
        // Each stores its lookup in a local that the catch records.
        Method.DetachCommand(vh, vhText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20916), StreamInvoker.DetachCommand(48580)));
        Method.DetachCommand(ux, vhText);

        Method.DetachCommand(userDataMap, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20920), StreamInvoker.DetachCommand(43827)));
        Method.DetachCommand(activeNode, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20924), StreamInvoker.DetachCommand(48607)));

        Method.DetachCommand(vj, vjText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20928), StreamInvoker.DetachCommand(48628)));
        Method.DetachCommand(uz, vjText);

        Method.DetachCommand(syncObjectCount, syncObjectCountText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20932), StreamInvoker.DetachCommand(48663)));
        Method.DetachCommand(filter, syncObjectCountText);

        // sessionList is the last target. Reaching the end of this block means every lookup
        // succeeded and every local above is set.
        Method.DetachCommand(sessionList, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20936), StreamInvoker.DetachCommand(48676)));
      }
      catch (Exception err) {
        // The array's length and each slot index come from ConfigSettings.DetachCommand, so a new
        // slot needs an index below that length. Otherwise the assignment throws
        // IndexOutOfRangeException inside this catch, and that exception propagates in place of
        // err, which is then never rethrown.
        object[] state = new object[ConfigSettings.DetachCommand(20940)];
        // The wizard is stored together with the seventeen captured strings, written in the order
        // they are declared. Any lookup not reached before the failure leaves its slot null.
        state[ConfigSettings.DetachCommand(20944)] = this;
        state[ConfigSettings.DetachCommand(20948)] = nextColorText;
        state[ConfigSettings.DetachCommand(20952)] = tpText;
        state[ConfigSettings.DetachCommand(20956)] = addressIdText;
        state[ConfigSettings.DetachCommand(20960)] = colorText;
        state[ConfigSettings.DetachCommand(20964)] = vgText;
        state[ConfigSettings.DetachCommand(20968)] = uwText;
        state[ConfigSettings.DetachCommand(20972)] = vvText;
        state[ConfigSettings.DetachCommand(20976)] = vwText;
        state[ConfigSettings.DetachCommand(20980)] = vyText;
        state[ConfigSettings.DetachCommand(20984)] = rootManagerText;
        state[ConfigSettings.DetachCommand(20988)] = nextFontText;
        state[ConfigSettings.DetachCommand(20992)] = activeUrlText;
        state[ConfigSettings.DetachCommand(20996)] = fontTokenText;
        state[ConfigSettings.DetachCommand(21000)] = parentPropStoreText;
        state[ConfigSettings.DetachCommand(21004)] = vhText;
        state[ConfigSettings.DetachCommand(21008)] = vjText;
        state[ConfigSettings.DetachCommand(21012)] = syncObjectCountText;
        // BitmapSet.DetachCommand receives the exception and the array. The bare throw after it
        // rethrows err with its original stack trace, so callers of SetTranslation still see the
        // failure.
        BitmapSet.DetachCommand(err, state);
        throw;
      }
    }

    /// <summary>
    /// This handler has the standard event signature and does its work only while me is true and a
    /// test on the value read from wb passes. Exceptions from that work are caught, stored in
    /// lastError and reported, so the handler normally returns without throwing. Only a failure
    /// inside the reporting reaches the outer catch, which passes the new error, the wizard, both
    /// arguments and lastError to BitmapSet.ReplaceBuilder and rethrows.
    /// </summary>
    private void FreeDrive(object sender, EventArgs e)
    {
      // lastError is declared outside both try blocks so the outer catch can still pass on the
      // first exception when reporting it fails. It stays null when the work succeeds or is
      // skipped.
      Exception lastError = null;
      try
      {
        try
        {
          // me works as a guard. Once the assignment below sets it to false, later calls skip the
          // whole body for as long as it stays false.
          if (me)
          {
            // The body runs only when DeviceToken.DetachCommand returns true for the value read
            // from wb and a decimal made from a ConfigSettings integer. When it returns false,
            // nothing in the handler changes.
            if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(wb), new decimal(ConfigSettings.DetachCommand(21016))))
            {
              // TextFileContext.DetachCommand(wb) is called again here rather than reused from the
              // test above. AddinHelper therefore gets a fresh read together with mg, mh and
              // another ConfigSettings integer.
              AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(21020), TextFileContext.DetachCommand(wb));
              // PCBsubTabs goes to ClientSet.DetachCommand with its own ConfigSettings integer.
              // This runs before me and mf change, so if it throws, both fields keep their old
              // values.
              ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(21024));
              // The int is turned into a bool: me stays true only when the ConfigSettings value is
              // nonzero. For zero it becomes false, and later calls stop at the guard above.
              me = ConfigSettings.DetachCommand(21028) != 0;
              // mf grows by the ConfigSettings value on each pass that gets this far, so it adds
              // up across calls rather than being reset.
              mf += ConfigSettings.DetachCommand(21032);
              // CleanMethod runs last, with the same sender and e, after me and mf have been
              // updated. If it throws, those updates stay in place and the catch below reports the
              // exception.
              CleanMethod(sender, e);
            }
          }
        }
        catch (Exception exc)
        {
          // lastError is assigned before the report is made, so it is already filled in if the
          // reporting call itself throws.
          lastError = exc;
          // PathQueue.DetachCommand builds the report from a StreamInvoker string and
          // DiskQueue.DetachCommand's result for the exception, then passes it with a
          // ConfigSettings integer to FunctionInvoker.DetachCommand. Nothing is rethrown here, so
          // the handler returns normally.
          FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(lastError)), ConfigSettings.DetachCommand(21036));
        }
      }
      catch (Exception err)
      {
        // This catch is reached only when the inner catch's reporting throws. ReplaceBuilder gets
        // that error together with the handler's context and the earlier exception, and the bare
        // throw keeps the original stack trace.
        BitmapSet.ReplaceBuilder(err, this, sender, e, lastError);
        throw;
      }
    }

  }
}
