/*
 * Runs the two stages of placing something on lane ix of row 2. With placing_unit 1 it moves the
 * marker object that matches UnitType onto that lane's computed spot. With placing_unit 2 it
 * commits the choice: it parks the marker, plays audio_done, creates the matching prefab either
 * from the lane formula or at the marker's last spot, tells the new object its row and lane by
 * SendMessage, resets the button and sets UnitType to 0. ActiveHumans2 and waterBoolean2 gate the
 * main path, and each commit updates some of ActiveHumans2, waterBoolean2, waterTiles2, the cap
 * counters and TotalCash. When the lane already holds a fighter or water, only UnitType 7 and 0
 * still react.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// ix picks the lane within row 2 and indexes ActiveHumans2, waterBoolean2 and waterTiles2, so
    /// it must be a valid index for those arrays or the first test throws. A placement takes at
    /// least two calls: one or more with placing_unit 1, which only move a marker, and then one
    /// with placing_unit 2, which commits. Every fighter formula below is linear in ix, so lanes
    /// sit a little over two units apart in x, and each commit reuses the numbers of its own marker
    /// branch.
    /// </summary>
    public virtual void SLineY2(int ix, int iy)
    {
        // spawned holds the prefab copy created by a commit branch, and shadow holds the copy made
        // for UnitType 10. savedX and savedY keep the marker's position from before it is parked
        // at x 100, so bombs, the rock and water tiles can be laid out where the marker stood.
        GameObject spawned, shadow;
        float savedX, savedY;
        // Each Vector3 below is a scratch copy for a single read, change and write of a
        // transform's position or eulerAngles. Transform properties return struct copies, so
        // changing a field of the returned value would move nothing; the copy has to be assigned
        // back. No Vector3 local here carries a value from one branch into another.
        Vector3 v;
        Vector3 v2;
        // The int and float locals hold single axis values. An int assigned to a Vector3 field is
        // widened to float, so the int 40 in one branch and the float 40 in another give the same
        // coordinate.
        int z;
        Vector3 v3;
        Vector3 v4;
        Vector3 v5;
        int a235;
        Vector3 v6;
        Vector3 v7;
        Vector3 v8;
        int a238;
        Vector3 v9;
        Vector3 v10;
        Vector3 v11;
        int a241;
        Vector3 v12;
        Vector3 v13;
        Vector3 v14;
        int a244;
        Vector3 v15;
        Vector3 v16;
        Vector3 v17;
        int a247;
        Vector3 v18;
        Vector3 v19;
        Vector3 v20;
        int a250;
        Vector3 v21;
        Vector3 v22;
        Vector3 v23;
        int a253;
        Vector3 v24;
        Vector3 v25;
        Vector3 v26;
        int a256;
        Vector3 v27;
        Vector3 v28;
        Vector3 v29;
        int a259;
        Vector3 v30;
        Vector3 v31;
        Vector3 v32;
        int a262;
        Vector3 v33;
        Vector3 v34;
        Vector3 v35;
        int a265;
        Vector3 v36;
        Vector3 v37;
        Vector3 v38;
        int a268;
        Vector3 v39;
        Vector3 v40;
        Vector3 v41;
        int a271;
        Vector3 v42;
        Vector3 v43;
        Vector3 v44;
        int a274;
        Vector3 v45;
        Vector3 v46;
        Vector3 v47;
        int a277;
        Vector3 v48;
        Vector3 v49;
        Vector3 v50;
        int a280;
        Vector3 v51;
        Vector3 v52;
        Vector3 v53;
        int a283;
        Vector3 v54;
        Vector3 v55;
        Vector3 v56;
        int a286;
        Vector3 v57;
        Vector3 v58;
        Vector3 v59;
        int a289;
        Vector3 v60;
        Vector3 v61;
        Vector3 v62;
        int a292;
        Vector3 v63;
        Vector3 v64;
        Vector3 v65;
        int a295;
        Vector3 v66;
        Vector3 v67;
        Vector3 v68;
        int a298;
        Vector3 v69;
        Vector3 v70;
        Vector3 v71;
        int a301;
        Vector3 v72;
        Vector3 v73;
        Vector3 v74;
        int a304;
        Vector3 v75;
        Vector3 v76;
        Vector3 v77;
        int a307;
        Vector3 v78;
        Vector3 v79;
        Vector3 v80;
        int a310;
        Vector3 v81;
        Vector3 v82;
        Vector3 v83;
        Vector3 v84;
        Vector3 v85;
        Vector3 v86;
        Vector3 v87;
        Vector3 v88;
        Vector3 v89;
        Vector3 v90;
        Vector3 v91;
        Vector3 v92;
        int a322;
        Vector3 v93;
        Vector3 v94;
        Vector3 v95;
        Vector3 v96;
        Vector3 v97;
        Vector3 v98;
        Vector3 v99;
        Vector3 v100;
        Vector3 v101;
        Vector3 v102;
        Vector3 v103;
        Vector3 v104;
        int a334;
        Vector3 v105;
        Vector3 v106;
        Vector3 v107;
        int a337;
        Vector3 v108;
        float a339;
        Vector3 v109;
        Vector3 v110;
        Vector3 v111;
        int a340;
        Vector3 v112;
        int a343;
        Vector3 v113;
        float a345;
        Vector3 v114;
        Vector3 v115;
        Vector3 v116;
        int a346;
        Vector3 v117;
        int a349;
        Vector3 v118;
        float a351;
        Vector3 v119;
        Vector3 v120;
        Vector3 v121;
        int a352;
        Vector3 v122;
        int a355;
        Vector3 v123;
        float a357;
        Vector3 v124;
        Vector3 v125;
        Vector3 v126;
        int a358;
        Vector3 v127;
        int a361;
        Vector3 v128;
        float a363;
        Vector3 v129;
        Vector3 v130;
        Vector3 v131;
        int a364;
        Vector3 v132;
        int a367;
        Vector3 v133;
        float a369;
        Vector3 v134;
        Vector3 v135;
        Vector3 v136;
        int a370;
        Vector3 v137;
        int a373;
        Vector3 v138;
        float a375;
        Vector3 v139;
        Vector3 v140;
        Vector3 v141;
        int a376;
        Vector3 v142;
        int a379;
        Vector3 v143;
        float a381;
        Vector3 v144;
        Vector3 v145;
        Vector3 v146;
        int a382;
        Vector3 v147;
        int a385;
        Vector3 v148;
        float a387;
        Vector3 v149;
        Vector3 v150;
        Vector3 v151;
        float a388;
        Vector3 v152;
        int a391;
        Vector3 v153;
        float a393;
        Vector3 v154;
        Vector3 v155;
        Vector3 v156;
        int a394;
        Vector3 v157;
        float a397;
        Vector3 v158;
        Vector3 v159;
        Vector3 v160;
        Vector3 v161;
        int a395;
        Vector3 v162;
        Vector3 v163;
        Vector3 v164;
        Vector3 v165;
        Vector3 v166;
        int a396;
        Vector3 v167;
        int a399;
        Vector3 v168;
        int a400;
        Vector3 v169;
        Vector3 v170;
        Vector3 v171;
        int a401;
        Vector3 v172;
        float a402;
        Vector3 v173;
        Vector3 v174;
        Vector3 v175;
        Vector3 v176;
        int a404;
        Vector3 v177;
        int a407;
        Vector3 v178;
        float a409;
        Vector3 v179;
        Vector3 v180;
        Vector3 v181;
        int a410;
        Vector3 v182;
        int a413;
        Vector3 v183;
        Vector3 v184;
        Vector3 v185;
        Vector3 v186;
        int a416;
        Vector3 v187;
        int a419;
        Vector3 v188;
        Vector3 v189;
        Vector3 v190;
        Vector3 v191;
        int a422;
        Vector3 v192;
        int a425;
        Vector3 v193;
        Vector3 v194;
        Vector3 v195;
        Vector3 v196;
        int a428;
        Vector3 v197;
        int a431;
        Vector3 v198;
        Vector3 v199;
        Vector3 v200;
        Vector3 v201;
        int a434;
        Vector3 v202;
        int a437;
        Vector3 v203;
        Vector3 v204;
        Vector3 v205;
        Vector3 v206;
        int a440;
        Vector3 v207;
        int a443;
        Vector3 v208;
        float a445;
        Vector3 v209;
        Vector3 v210;
        Vector3 v211;
        int a446;
        Vector3 v212;
        int a449;
        Vector3 v213;
        float a451;
        Vector3 v214;
        Vector3 v215;
        Vector3 v216;
        Vector3 v217;
        float a453;
        Vector3 v218;
        int a455;
        Vector3 v219;
        Vector3 v220;
        Vector3 v221;
        float a456;
        Vector3 v222;
        float a457;
        Vector3 v223;
        float a459;
        Vector3 v224;
        Vector3 v225;
        Vector3 v226;
        float a460;
        Vector3 v227;
        int a461;
        Vector3 v228;
        Vector3 v229;
        Vector3 v230;
        Vector3 v231;
        Vector3 v232;
        Vector3 v233;
        Vector3 v234;
        Vector3 v235;
        Vector3 v236;
        Vector3 v237;
        Vector3 v238;
        Vector3 v239;
        Vector3 v240;
        Vector3 v241;
        Vector3 v242;
        Vector3 v243;
        Vector3 v244;
        Vector3 v245;
        Vector3 v246;
        Vector3 v247;
        Vector3 v248;
        Vector3 v249;
        Vector3 v250;
        Vector3 v251;
        Vector3 v252;
        Vector3 v253;
        Vector3 v254;
        Vector3 v255;
        Vector3 v256;
        Vector3 v257;
        Vector3 v258;
        Vector3 v259;
        Vector3 v260;
        Vector3 v261;
        Vector3 v262;
        Vector3 v263;
        Vector3 v264;
        Vector3 v265;
        Vector3 v266;
        Vector3 v267;
        Vector3 v268;
        Vector3 v269;
        Vector3 v270;
        Vector3 v271;
        Vector3 v272;
        Vector3 v273;
        // The main path runs only while lane ix of row 2 holds no fighter (ActiveHumans2 is 0) and
        // no water (waterBoolean2 is 0). In any other state control skips to the UnitType 7 and 0
        // branches at the end, so fighters, rocks, water and UnitType 10 can be neither shown nor
        // placed on a taken lane.
        if (ActiveHumans2[ix] == 0 && waterBoolean2[ix] == 0)
        {
            // Stage one changes only the marker's transform. No flag, counter or cash value is
            // touched, so this path can run over and over as ix changes, and a marker that has
            // been moved is simply moved again on the next call.
            if (placing_unit == 1)
            {
                // Each UnitType branch pairs one marker field with an x origin, a lane step and a
                // y base. The same three numbers come back in the matching commit branch below,
                // where the new unit is placed by formula and not copied from the marker. Changing
                // them in one place only would make the placed unit land away from where its
                // marker stood.
                if (UnitType == 25)
                {
                    float n3;
                    // Worked value: ix 0 gives -11.2, and each further lane adds 2.26, so ix 3
                    // gives -11.2 + 6.78 = -4.42 and ix 9 gives 9.14.
                    n3 = -11.2f + (ix * 2.26f);
                    v = machado_shield_trans.transform.position;
                    v.x = n3;
                    machado_shield_trans.transform.position = v;
                    // offsetY2 is added to a base for each type (1.42 here), so that one field
                    // moves every row 2 marker and unit up or down together while each type keeps
                    // its own height within the row.
                    n3 = 1.42f + offsetY2;
                    v2 = machado_shield_trans.transform.position;
                    v2.y = n3;
                    machado_shield_trans.transform.position = v2;
                    // On a free lane every marker in stage one goes to z 40, and so does every
                    // fighter placed in stage two. Only the blocked-lane bomb and hand branches at
                    // the end use 30, and UnitType 10 leaves z as it was.
                    z = 40;
                    v3 = machado_shield_trans.transform.position;
                    v3.z = z;
                    machado_shield_trans.transform.position = v3;
                }
                else if (UnitType == 26)
                {
                    float n4;
                    // Same origin, step and y base as UnitType 25, 27 and 6, so these four axe
                    // markers take exactly the same spot on any given lane.
                    n4 = -11.2f + (ix * 2.26f);
                    v4 = machado_hammer_trans.transform.position;
                    v4.x = n4;
                    machado_hammer_trans.transform.position = v4;
                    n4 = 1.42f + offsetY2;
                    v5 = machado_hammer_trans.transform.position;
                    v5.y = n4;
                    machado_hammer_trans.transform.position = v5;
                    a235 = 40;
                    v6 = machado_hammer_trans.transform.position;
                    v6.z = a235;
                    machado_hammer_trans.transform.position = v6;
                }
                else if (UnitType == 27)
                {
                    float n5;
                    // Hammer-and-shield marker, with coordinates identical to the other
                    // plain-formula axe types.
                    n5 = -11.2f + (ix * 2.26f);
                    v7 = machado_hammer_shield_trans.transform.position;
                    v7.x = n5;
                    machado_hammer_shield_trans.transform.position = v7;
                    n5 = 1.42f + offsetY2;
                    v8 = machado_hammer_shield_trans.transform.position;
                    v8.y = n5;
                    machado_hammer_shield_trans.transform.position = v8;
                    a238 = 40;
                    v9 = machado_hammer_shield_trans.transform.position;
                    v9.z = a238;
                    machado_hammer_shield_trans.transform.position = v9;
                }
                else if (UnitType == 28)
                {
                    float n6;
                    // Of the axe group, only this type uses origin -11.4, step 2.22 and base 1.28.
                    // For ix 3 that is -11.4 + 6.66 = -4.74, which is 0.32 less than the -4.42 the
                    // other axe types give, and the gap grows by 0.04 per lane.
                    n6 = -11.4f + (ix * 2.22f);
                    v10 = machado_helmet_shield_trans.transform.position;
                    v10.x = n6;
                    machado_helmet_shield_trans.transform.position = v10;
                    n6 = 1.28f + offsetY2;
                    v11 = machado_helmet_shield_trans.transform.position;
                    v11.y = n6;
                    machado_helmet_shield_trans.transform.position = v11;
                    a241 = 40;
                    v12 = machado_helmet_shield_trans.transform.position;
                    v12.z = a241;
                    machado_helmet_shield_trans.transform.position = v12;
                }
                else if (UnitType == 23)
                {
                    float n7;
                    // Archer markers (UnitType 23, 24 and 5) use the axe x formula but sit higher,
                    // at a base of 1.88 above offsetY2.
                    n7 = -11.2f + (ix * 2.26f);
                    v13 = arqueiro_golden_trans.transform.position;
                    v13.x = n7;
                    arqueiro_golden_trans.transform.position = v13;
                    n7 = 1.88f + offsetY2;
                    v14 = arqueiro_golden_trans.transform.position;
                    v14.y = n7;
                    arqueiro_golden_trans.transform.position = v14;
                    a244 = 40;
                    v15 = arqueiro_golden_trans.transform.position;
                    v15.z = a244;
                    arqueiro_golden_trans.transform.position = v15;
                }
                else if (UnitType == 24)
                {
                    float n8;
                    // Matches UnitType 23 and 5 on every axis, so the golden, helmeted and plain
                    // archer markers overlap on a lane.
                    n8 = -11.2f + (ix * 2.26f);
                    v16 = arqueiro_golden_helmet_trans.transform.position;
                    v16.x = n8;
                    arqueiro_golden_helmet_trans.transform.position = v16;
                    n8 = 1.88f + offsetY2;
                    v17 = arqueiro_golden_helmet_trans.transform.position;
                    v17.y = n8;
                    arqueiro_golden_helmet_trans.transform.position = v17;
                    a247 = 40;
                    v18 = arqueiro_golden_helmet_trans.transform.position;
                    v18.z = a247;
                    arqueiro_golden_helmet_trans.transform.position = v18;
                }
                else if (UnitType == 16)
                {
                    float n9;
                    // Knight markers use origin -11.5 and step 2.22, so ix 9 gives -11.5 + 19.98 =
                    // 8.48. UnitType 16, 17 and 19 use a y base of 1.22, while 18 and 3 use 1.32.
                    n9 = -11.5f + (ix * 2.22f);
                    v19 = knight_axe_trans.transform.position;
                    v19.x = n9;
                    knight_axe_trans.transform.position = v19;
                    n9 = 1.22f + offsetY2;
                    v20 = knight_axe_trans.transform.position;
                    v20.y = n9;
                    knight_axe_trans.transform.position = v20;
                    a250 = 40;
                    v21 = knight_axe_trans.transform.position;
                    v21.z = a250;
                    knight_axe_trans.transform.position = v21;
                }
                else if (UnitType == 17)
                {
                    float n10;
                    // Golden axe knight, using the same numbers as UnitType 16.
                    n10 = -11.5f + (ix * 2.22f);
                    v22 = knight_golden_axe_trans.transform.position;
                    v22.x = n10;
                    knight_golden_axe_trans.transform.position = v22;
                    n10 = 1.22f + offsetY2;
                    v23 = knight_golden_axe_trans.transform.position;
                    v23.y = n10;
                    knight_golden_axe_trans.transform.position = v23;
                    a253 = 40;
                    v24 = knight_golden_axe_trans.transform.position;
                    v24.z = a253;
                    knight_golden_axe_trans.transform.position = v24;
                }
                else if (UnitType == 18)
                {
                    float n11;
                    // Sword variant, at base 1.32 instead of 1.22, the same height as the plain
                    // knight, UnitType 3.
                    n11 = -11.5f + (ix * 2.22f);
                    v25 = knight_golden_sword_trans.transform.position;
                    v25.x = n11;
                    knight_golden_sword_trans.transform.position = v25;
                    n11 = 1.32f + offsetY2;
                    v26 = knight_golden_sword_trans.transform.position;
                    v26.y = n11;
                    knight_golden_sword_trans.transform.position = v26;
                    a256 = 40;
                    v27 = knight_golden_sword_trans.transform.position;
                    v27.z = a256;
                    knight_golden_sword_trans.transform.position = v27;
                }
                else if (UnitType == 19)
                {
                    float n12;
                    // Golden hammer knight, back at base 1.22 like the axe knights.
                    n12 = -11.5f + (ix * 2.22f);
                    v28 = knight_golden_hammer_trans.transform.position;
                    v28.x = n12;
                    knight_golden_hammer_trans.transform.position = v28;
                    n12 = 1.22f + offsetY2;
                    v29 = knight_golden_hammer_trans.transform.position;
                    v29.y = n12;
                    knight_golden_hammer_trans.transform.position = v29;
                    a259 = 40;
                    v30 = knight_golden_hammer_trans.transform.position;
                    v30.z = a259;
                    knight_golden_hammer_trans.transform.position = v30;
                }
                else if (UnitType == 14)
                {
                    float n13;
                    // Longbow markers (UnitType 14, 15 and 2) use step 2.25, so ix 4 gives -11.7 +
                    // 9.0 = -2.7, with y at 1.87 above offsetY2.
                    n13 = -11.7f + (ix * 2.25f);
                    v31 = longbow_chainmail_trans.transform.position;
                    v31.x = n13;
                    longbow_chainmail_trans.transform.position = v31;
                    n13 = 1.87f + offsetY2;
                    v32 = longbow_chainmail_trans.transform.position;
                    v32.y = n13;
                    longbow_chainmail_trans.transform.position = v32;
                    a262 = 40;
                    v33 = longbow_chainmail_trans.transform.position;
                    v33.z = a262;
                    longbow_chainmail_trans.transform.position = v33;
                }
                else if (UnitType == 15)
                {
                    float n14;
                    // Full-chainmail longbow, same coordinates as UnitType 14.
                    n14 = -11.7f + (ix * 2.25f);
                    v34 = longbow_chainmailfull_trans.transform.position;
                    v34.x = n14;
                    longbow_chainmailfull_trans.transform.position = v34;
                    n14 = 1.87f + offsetY2;
                    v35 = longbow_chainmailfull_trans.transform.position;
                    v35.y = n14;
                    longbow_chainmailfull_trans.transform.position = v35;
                    a265 = 40;
                    v36 = longbow_chainmailfull_trans.transform.position;
                    v36.z = a265;
                    longbow_chainmailfull_trans.transform.position = v36;
                }
                else if (UnitType == 20)
                {
                    float n15;
                    // Bolas variants 20, 21 and 22 use step 2.22, while plain bolas (UnitType 4)
                    // uses 2.26 from the same origin of -12.2. The two drift apart by 0.04 per
                    // lane: at ix 9 they give 7.78 and 8.14. All bolas sit highest, at 2.5 above
                    // offsetY2.
                    n15 = -12.2f + (ix * 2.22f);
                    v37 = bolas_horns_trans.transform.position;
                    v37.x = n15;
                    bolas_horns_trans.transform.position = v37;
                    n15 = 2.5f + offsetY2;
                    v38 = bolas_horns_trans.transform.position;
                    v38.y = n15;
                    bolas_horns_trans.transform.position = v38;
                    a268 = 40;
                    v39 = bolas_horns_trans.transform.position;
                    v39.z = a268;
                    bolas_horns_trans.transform.position = v39;
                }
                else if (UnitType == 21)
                {
                    float n16;
                    // Helmet bolas, using the 2.22 step shared with UnitType 20 and 22.
                    n16 = -12.2f + (ix * 2.22f);
                    v40 = bolas_helmet_trans.transform.position;
                    v40.x = n16;
                    bolas_helmet_trans.transform.position = v40;
                    n16 = 2.5f + offsetY2;
                    v41 = bolas_helmet_trans.transform.position;
                    v41.y = n16;
                    bolas_helmet_trans.transform.position = v41;
                    a271 = 40;
                    v42 = bolas_helmet_trans.transform.position;
                    v42.z = a271;
                    bolas_helmet_trans.transform.position = v42;
                }
                else if (UnitType == 22)
                {
                    float n17;
                    // Helmet-and-horns bolas, with the same numbers as UnitType 20 and 21.
                    n17 = -12.2f + (ix * 2.22f);
                    v43 = bolas_helmet_horns_trans.transform.position;
                    v43.x = n17;
                    bolas_helmet_horns_trans.transform.position = v43;
                    n17 = 2.5f + offsetY2;
                    v44 = bolas_helmet_horns_trans.transform.position;
                    v44.y = n17;
                    bolas_helmet_horns_trans.transform.position = v44;
                    a274 = 40;
                    v45 = bolas_helmet_horns_trans.transform.position;
                    v45.z = a274;
                    bolas_helmet_horns_trans.transform.position = v45;
                }
                else if (UnitType == 11)
                {
                    float n18;
                    // Bacamarte markers (UnitType 11, 12, 13 and 1) use the widest step, 2.3, so
                    // ix 5 gives -11.7 + 11.5 = -0.2. Their y base is 1.23, except for UnitType
                    // 13.
                    n18 = -11.7f + (ix * 2.3f);
                    v46 = bacamarte_shotgun_trans.transform.position;
                    v46.x = n18;
                    bacamarte_shotgun_trans.transform.position = v46;
                    n18 = 1.23f + offsetY2;
                    v47 = bacamarte_shotgun_trans.transform.position;
                    v47.y = n18;
                    bacamarte_shotgun_trans.transform.position = v47;
                    a277 = 40;
                    v48 = bacamarte_shotgun_trans.transform.position;
                    v48.z = a277;
                    bacamarte_shotgun_trans.transform.position = v48;
                }
                else if (UnitType == 12)
                {
                    float n19;
                    // Helmet bacamarte, same coordinates as UnitType 11 and 1.
                    n19 = -11.7f + (ix * 2.3f);
                    v49 = bacamarte_helmet_trans.transform.position;
                    v49.x = n19;
                    bacamarte_helmet_trans.transform.position = v49;
                    n19 = 1.23f + offsetY2;
                    v50 = bacamarte_helmet_trans.transform.position;
                    v50.y = n19;
                    bacamarte_helmet_trans.transform.position = v50;
                    a280 = 40;
                    v51 = bacamarte_helmet_trans.transform.position;
                    v51.z = a280;
                    bacamarte_helmet_trans.transform.position = v51;
                }
                else if (UnitType == 13)
                {
                    float n20;
                    n20 = -11.7f + (ix * 2.3f);
                    v52 = bacamarte_helmet_shotgun_trans.transform.position;
                    v52.x = n20;
                    bacamarte_helmet_shotgun_trans.transform.position = v52;
                    // UnitType 13 sits at base 1.4, 0.17 above the 1.23 of its three bacamarte
                    // siblings, and its commit branch uses the same 1.4.
                    n20 = 1.4f + offsetY2;
                    v53 = bacamarte_helmet_shotgun_trans.transform.position;
                    v53.y = n20;
                    bacamarte_helmet_shotgun_trans.transform.position = v53;
                    a283 = 40;
                    v54 = bacamarte_helmet_shotgun_trans.transform.position;
                    v54.z = a283;
                    bacamarte_helmet_shotgun_trans.transform.position = v54;
                }
                else if (UnitType == 1)
                {
                    float n21;
                    // UnitType 1 is the plain bacamarte and shares the formula and the 1.23 base
                    // of types 11 and 12.
                    n21 = -11.7f + (ix * 2.3f);
                    v55 = bacamarte_trans.transform.position;
                    v55.x = n21;
                    bacamarte_trans.transform.position = v55;
                    n21 = 1.23f + offsetY2;
                    v56 = bacamarte_trans.transform.position;
                    v56.y = n21;
                    bacamarte_trans.transform.position = v56;
                    a286 = 40;
                    v57 = bacamarte_trans.transform.position;
                    v57.z = a286;
                    bacamarte_trans.transform.position = v57;
                }
                else if (UnitType == 2)
                {
                    float n22;
                    // Plain longbow marker, with step 2.25 and base 1.87 like UnitType 14 and 15.
                    n22 = -11.7f + (ix * 2.25f);
                    v58 = longbow_trans.transform.position;
                    v58.x = n22;
                    longbow_trans.transform.position = v58;
                    n22 = 1.87f + offsetY2;
                    v59 = longbow_trans.transform.position;
                    v59.y = n22;
                    longbow_trans.transform.position = v59;
                    a289 = 40;
                    v60 = longbow_trans.transform.position;
                    v60.z = a289;
                    longbow_trans.transform.position = v60;
                }
                else if (UnitType == 3)
                {
                    float n23;
                    // Plain knight marker, at base 1.32, the same height as the golden sword
                    // knight.
                    n23 = -11.5f + (ix * 2.22f);
                    v61 = knight_trans.transform.position;
                    v61.x = n23;
                    knight_trans.transform.position = v61;
                    n23 = 1.32f + offsetY2;
                    v62 = knight_trans.transform.position;
                    v62.y = n23;
                    knight_trans.transform.position = v62;
                    a292 = 40;
                    v63 = knight_trans.transform.position;
                    v63.z = a292;
                    knight_trans.transform.position = v63;
                }
                else if (UnitType == 4)
                {
                    float n24;
                    // Plain bolas keeps step 2.26 here and in its commit, not the 2.22 of types 20
                    // to 22.
                    n24 = -12.2f + (ix * 2.26f);
                    v64 = bolas_trans.transform.position;
                    v64.x = n24;
                    bolas_trans.transform.position = v64;
                    n24 = 2.5f + offsetY2;
                    v65 = bolas_trans.transform.position;
                    v65.y = n24;
                    bolas_trans.transform.position = v65;
                    a295 = 40;
                    v66 = bolas_trans.transform.position;
                    v66.z = a295;
                    bolas_trans.transform.position = v66;
                }
                else if (UnitType == 5)
                {
                    float n25;
                    // Plain archer marker, identical in x and y to the golden archer variants.
                    n25 = -11.2f + (ix * 2.26f);
                    v67 = arqueiro_trans.transform.position;
                    v67.x = n25;
                    arqueiro_trans.transform.position = v67;
                    n25 = 1.88f + offsetY2;
                    v68 = arqueiro_trans.transform.position;
                    v68.y = n25;
                    arqueiro_trans.transform.position = v68;
                    a298 = 40;
                    v69 = arqueiro_trans.transform.position;
                    v69.z = a298;
                    arqueiro_trans.transform.position = v69;
                }
                else if (UnitType == 6)
                {
                    float n26;
                    // Plain axe marker, identical to UnitType 25, 26 and 27.
                    n26 = -11.2f + (ix * 2.26f);
                    v70 = machado_trans.transform.position;
                    v70.x = n26;
                    machado_trans.transform.position = v70;
                    n26 = 1.42f + offsetY2;
                    v71 = machado_trans.transform.position;
                    v71.y = n26;
                    machado_trans.transform.position = v71;
                    a301 = 40;
                    v72 = machado_trans.transform.position;
                    v72.z = a301;
                    machado_trans.transform.position = v72;
                }
                else if (UnitType == 7)
                {
                    float n27;
                    // The bomb marker uses the same x formula as the hand and the rock (origin
                    // -11.7, step 2.26) and a low base of 0.9. On a free lane it sits at z 40; the
                    // blocked-lane branch further down uses z 30 for the same marker.
                    n27 = -11.7f + (ix * 2.26f);
                    v73 = bomb_trans.transform.position;
                    v73.x = n27;
                    bomb_trans.transform.position = v73;
                    n27 = 0.9f + offsetY2;
                    v74 = bomb_trans.transform.position;
                    v74.y = n27;
                    bomb_trans.transform.position = v74;
                    a304 = 40;
                    v75 = bomb_trans.transform.position;
                    v75.z = a304;
                    bomb_trans.transform.position = v75;
                }
                else if (UnitType == 0)
                {
                    float n28;
                    // UnitType 0 moves hand_obj instead of a *_trans marker. The commit branch for
                    // 0 spawns superBomb wherever hand_obj last stood, so this position decides
                    // where that object appears.
                    n28 = -11.7f + (ix * 2.26f);
                    v76 = hand_obj.transform.position;
                    v76.x = n28;
                    hand_obj.transform.position = v76;
                    n28 = 0.9f + offsetY2;
                    v77 = hand_obj.transform.position;
                    v77.y = n28;
                    hand_obj.transform.position = v77;
                    a307 = 40;
                    v78 = hand_obj.transform.position;
                    v78.z = a307;
                    hand_obj.transform.position = v78;
                }
                else if (UnitType == 8)
                {
                    float n29;
                    n29 = -11.7f + (ix * 2.26f);
                    v79 = rock_trans.transform.position;
                    v79.x = n29;
                    rock_trans.transform.position = v79;
                    // The rock's y is the fixed 2.103254 with no offsetY2, so unlike every other
                    // marker here it does not follow the row offset. The commit copies this y into
                    // the spawned rock through savedY.
                    n29 = 2.103254f;
                    v80 = rock_trans.transform.position;
                    v80.y = n29;
                    rock_trans.transform.position = v80;
                    a310 = 40;
                    v81 = rock_trans.transform.position;
                    v81.z = a310;
                    rock_trans.transform.position = v81;
                }
                else if (UnitType == 9)
                {
                    // Levels 19 to 24 inclusive use the special water marker and later the special
                    // water prefab; every other level value, including 18 and 25, takes the plain
                    // path below.
                    if (GAME_LEVEL > 18 && GAME_LEVEL <= 24)
                    {
                        // Water x comes from a table instead of a formula: lanes 0 to 9 map to
                        // -11.4, -9.2, -6.9, -4.7, -2.5, -0.2, 2, 4.2, 6.4 and 8.6, gaps of 2.2 or
                        // 2.3. An ix outside 0 to 9 leaves x where it already was, while y and z
                        // below are still written.
                        if (ix == 0)
                        {
                            float n30;
                            n30 = -11.4f;
                            v82 = water_trans_special.transform.position;
                            v82.x = n30;
                            water_trans_special.transform.position = v82;
                        }
                        else if (ix == 1)
                        {
                            float n31;
                            n31 = -9.2f;
                            v83 = water_trans_special.transform.position;
                            v83.x = n31;
                            water_trans_special.transform.position = v83;
                        }
                        else if (ix == 2)
                        {
                            float n32;
                            n32 = -6.9f;
                            v84 = water_trans_special.transform.position;
                            v84.x = n32;
                            water_trans_special.transform.position = v84;
                        }
                        else if (ix == 3)
                        {
                            float n33;
                            n33 = -4.7f;
                            v85 = water_trans_special.transform.position;
                            v85.x = n33;
                            water_trans_special.transform.position = v85;
                        }
                        else if (ix == 4)
                        {
                            float n34;
                            n34 = -2.5f;
                            v86 = water_trans_special.transform.position;
                            v86.x = n34;
                            water_trans_special.transform.position = v86;
                        }
                        else if (ix == 5)
                        {
                            float n35;
                            n35 = -0.2f;
                            v87 = water_trans_special.transform.position;
                            v87.x = n35;
                            water_trans_special.transform.position = v87;
                        }
                        else if (ix == 6)
                        {
                            float n36;
                            n36 = 2;
                            v88 = water_trans_special.transform.position;
                            v88.x = n36;
                            water_trans_special.transform.position = v88;
                        }
                        else if (ix == 7)
                        {
                            float n37;
                            n37 = 4.2f;
                            v89 = water_trans_special.transform.position;
                            v89.x = n37;
                            water_trans_special.transform.position = v89;
                        }
                        else if (ix == 8)
                        {
                            float n38;
                            n38 = 6.4f;
                            v90 = water_trans_special.transform.position;
                            v90.x = n38;
                            water_trans_special.transform.position = v90;
                        }
                        else if (ix == 9)
                        {
                            float n39;
                            n39 = 8.6f;
                            v91 = water_trans_special.transform.position;
                            v91.x = n39;
                            water_trans_special.transform.position = v91;
                        }
                        // y and z are written for every ix once the table has run. The special
                        // marker sits 2.0 lower than the plain one: -0.8 against 1.2 above
                        // offsetY2.
                        float n40;
                        n40 = -0.8f + offsetY2;
                        v92 = water_trans_special.transform.position;
                        v92.y = n40;
                        water_trans_special.transform.position = v92;
                        a322 = 40;
                        v93 = water_trans_special.transform.position;
                        v93.z = a322;
                        water_trans_special.transform.position = v93;
                    }
                    else
                    {
                        // Plain water marker, using the same x table as the special one and
                        // leaving x unchanged for an ix outside 0 to 9.
                        if (ix == 0)
                        {
                            float n41;
                            n41 = -11.4f;
                            v94 = water_trans.transform.position;
                            v94.x = n41;
                            water_trans.transform.position = v94;
                        }
                        else if (ix == 1)
                        {
                            float n42;
                            n42 = -9.2f;
                            v95 = water_trans.transform.position;
                            v95.x = n42;
                            water_trans.transform.position = v95;
                        }
                        else if (ix == 2)
                        {
                            float n43;
                            n43 = -6.9f;
                            v96 = water_trans.transform.position;
                            v96.x = n43;
                            water_trans.transform.position = v96;
                        }
                        else if (ix == 3)
                        {
                            float n44;
                            n44 = -4.7f;
                            v97 = water_trans.transform.position;
                            v97.x = n44;
                            water_trans.transform.position = v97;
                        }
                        else if (ix == 4)
                        {
                            float n45;
                            n45 = -2.5f;
                            v98 = water_trans.transform.position;
                            v98.x = n45;
                            water_trans.transform.position = v98;
                        }
                        else if (ix == 5)
                        {
                            float n46;
                            n46 = -0.2f;
                            v99 = water_trans.transform.position;
                            v99.x = n46;
                            water_trans.transform.position = v99;
                        }
                        else if (ix == 6)
                        {
                            float n47;
                            n47 = 2;
                            v100 = water_trans.transform.position;
                            v100.x = n47;
                            water_trans.transform.position = v100;
                        }
                        else if (ix == 7)
                        {
                            float n48;
                            n48 = 4.2f;
                            v101 = water_trans.transform.position;
                            v101.x = n48;
                            water_trans.transform.position = v101;
                        }
                        else if (ix == 8)
                        {
                            float n49;
                            n49 = 6.4f;
                            v102 = water_trans.transform.position;
                            v102.x = n49;
                            water_trans.transform.position = v102;
                        }
                        else if (ix == 9)
                        {
                            float n50;
                            n50 = 8.6f;
                            v103 = water_trans.transform.position;
                            v103.x = n50;
                            water_trans.transform.position = v103;
                        }
                        float n51;
                        // The plain marker's y base of 1.2 is the value the plain tile offset adds
                        // 2.2 to when the water is committed.
                        n51 = 1.2f + offsetY2;
                        v104 = water_trans.transform.position;
                        v104.y = n51;
                        water_trans.transform.position = v104;
                        a334 = 40;
                        v105 = water_trans.transform.position;
                        v105.z = a334;
                        water_trans.transform.position = v105;
                    }
                }
                else if (UnitType == 10)
                {
                    // UnitType 10 writes only x and y, so its marker keeps whatever z it already
                    // had. The commit copies that whole position, z included, into the shadow it
                    // creates.
                    float n52;
                    n52 = -11.7f + (ix * 2.26f);
                    v106 = TornoTrans.transform.position;
                    v106.x = n52;
                    TornoTrans.transform.position = v106;
                    n52 = 1.2f + offsetY2;
                    v107 = TornoTrans.transform.position;
                    v107.y = n52;
                    TornoTrans.transform.position = v107;
                }
            }
            else
            {
                // Stage two commits the choice. The lane flag is set and the placement flags are
                // cleared before the type switch, so this happens for every UnitType, including
                // values that no branch below matches. Branches for objects that do not keep the
                // lane (7, 0, 9 and 10) set ActiveHumans2[ix] back to 0.
                if (placing_unit == 2)
                {
                    // With the lane set to 1, later calls for this ix no longer enter the main
                    // path, because the gate above requires 0; only the bomb and hand branches at
                    // the end still respond there.
                    ActiveHumans2[ix] = 1;
                    // clicked_button is set to 0 along with placing_unit, so both the button
                    // choice and the placing stage are cleared before any prefab is created.
                    clicked_button = 0;
                    // -1 matches neither stage test anywhere in this method, so later calls have
                    // no effect until placing_unit is set to 1 or 2 again.
                    placing_unit = -1;
                    // Commit order for fighters: park the marker, play the sound, create the
                    // prefab at the origin, set x from the same lane formula as the marker, send
                    // the row and lane, reset the button, set UnitType to 0, then set y and z. The
                    // unit's position comes from the formula, not from the marker.
                    if (UnitType == 25)
                    {
                        a337 = 100;
                        // Parking at x 100, y 40 moves the marker far past 9.14, the x this
                        // formula gives at ix 9, so it no longer sits over any lane. The marker is
                        // not destroyed, and stage one moves it onto a lane again.
                        v108 = machado_shield_trans.transform.position;
                        v108.x = a337;
                        machado_shield_trans.transform.position = v108;
                        a339 = 40;
                        v109 = machado_shield_trans.transform.position;
                        v109.y = a339;
                        machado_shield_trans.transform.position = v109;
                        // audio_done is sent as the argument of a PlayOneShot message to audio2.
                        // With Unity's default message options, a missing receiver is logged as an
                        // error instead of being ignored.
                        audio2.SendMessage("PlayOneShot", audio_done);
                        // Instantiate places the copy at the origin with no rotation. x is set
                        // straight away but y and z only after the messages, so the Add_PositionY
                        // and Add_PositionX receivers run while y and z are still 0.
                        spawned = (GameObject)Object.Instantiate(machado_shield, new Vector3(0, 0, 0), Quaternion.identity);
                        float n53;
                        n53 = -11.2f + (ix * 2.26f);
                        v110 = spawned.transform.position;
                        v110.x = n53;
                        spawned.transform.position = v110;
                        // Row 2 and the lane index are passed by SendMessage. The spawned
                        // object must have receivers for "Add_PositionY" and "Add_PositionX".
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        // ResetSingleButton receives UnitType while it still holds 25. Swapping
                        // this line with the next would pass 0 instead of the placed type.
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        // n53 is reused for y: 1.42 + offsetY2, the same base as the marker, and
                        // then z 40 puts the unit at the marker's depth.
                        n53 = 1.42f + offsetY2;
                        v111 = spawned.transform.position;
                        v111.y = n53;
                        spawned.transform.position = v111;
                        a340 = 40;
                        v112 = spawned.transform.position;
                        v112.z = a340;
                        spawned.transform.position = v112;
                    }
                    else if (UnitType == 26)
                    {
                        // Same sequence as UnitType 25, with the hammer marker and prefab. None of
                        // the axe types change a cap counter.
                        a343 = 100;
                        v113 = machado_hammer_trans.transform.position;
                        v113.x = a343;
                        machado_hammer_trans.transform.position = v113;
                        a345 = 40;
                        v114 = machado_hammer_trans.transform.position;
                        v114.y = a345;
                        machado_hammer_trans.transform.position = v114;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        // The copy comes from the machado_hammer field, while the marker parked
                        // above is machado_hammer_trans; each fighter branch pairs one prefab
                        // field with one marker field this way.
                        spawned = (GameObject)Object.Instantiate(machado_hammer, new Vector3(0, 0, 0), Quaternion.identity);
                        float n54;
                        n54 = -11.2f + (ix * 2.26f);
                        v115 = spawned.transform.position;
                        v115.x = n54;
                        spawned.transform.position = v115;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n54 = 1.42f + offsetY2;
                        v116 = spawned.transform.position;
                        v116.y = n54;
                        spawned.transform.position = v116;
                        a346 = 40;
                        v117 = spawned.transform.position;
                        v117.z = a346;
                        spawned.transform.position = v117;
                    }
                    else if (UnitType == 27)
                    {
                        // Hammer-and-shield commit, whose coordinates match its stage one branch
                        // exactly.
                        a349 = 100;
                        v118 = machado_hammer_shield_trans.transform.position;
                        v118.x = a349;
                        machado_hammer_shield_trans.transform.position = v118;
                        a351 = 40;
                        v119 = machado_hammer_shield_trans.transform.position;
                        v119.y = a351;
                        machado_hammer_shield_trans.transform.position = v119;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(machado_hammer_shield, new Vector3(0, 0, 0), Quaternion.identity);
                        float n55;
                        n55 = -11.2f + (ix * 2.26f);
                        v120 = spawned.transform.position;
                        v120.x = n55;
                        spawned.transform.position = v120;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n55 = 1.42f + offsetY2;
                        v121 = spawned.transform.position;
                        v121.y = n55;
                        spawned.transform.position = v121;
                        a352 = 40;
                        v122 = spawned.transform.position;
                        v122.z = a352;
                        spawned.transform.position = v122;
                    }
                    else if (UnitType == 28)
                    {
                        // Uses the -11.4, 2.22 and 1.28 of its marker, so at ix 3 the unit lands
                        // at x -4.74, y 1.28 + offsetY2.
                        a355 = 100;
                        v123 = machado_helmet_shield_trans.transform.position;
                        v123.x = a355;
                        machado_helmet_shield_trans.transform.position = v123;
                        a357 = 40;
                        v124 = machado_helmet_shield_trans.transform.position;
                        v124.y = a357;
                        machado_helmet_shield_trans.transform.position = v124;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(machado_helmet_shield, new Vector3(0, 0, 0), Quaternion.identity);
                        float n56;
                        n56 = -11.4f + (ix * 2.22f);
                        v125 = spawned.transform.position;
                        v125.x = n56;
                        spawned.transform.position = v125;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n56 = 1.28f + offsetY2;
                        v126 = spawned.transform.position;
                        v126.y = n56;
                        spawned.transform.position = v126;
                        a358 = 40;
                        v127 = spawned.transform.position;
                        v127.z = a358;
                        spawned.transform.position = v127;
                    }
                    else if (UnitType == 23)
                    {
                        // Golden archer commit. After the unit is placed it lowers
                        // currentArcherCap by one, as UnitType 24 and 5 do.
                        a361 = 100;
                        v128 = arqueiro_golden_trans.transform.position;
                        v128.x = a361;
                        arqueiro_golden_trans.transform.position = v128;
                        a363 = 40;
                        v129 = arqueiro_golden_trans.transform.position;
                        v129.y = a363;
                        arqueiro_golden_trans.transform.position = v129;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(arqueiro_golden, new Vector3(0, 0, 0), Quaternion.identity);
                        float n57;
                        n57 = -11.2f + (ix * 2.26f);
                        v130 = spawned.transform.position;
                        v130.x = n57;
                        spawned.transform.position = v130;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n57 = 1.88f + offsetY2;
                        v131 = spawned.transform.position;
                        v131.y = n57;
                        spawned.transform.position = v131;
                        a364 = 40;
                        v132 = spawned.transform.position;
                        v132.z = a364;
                        spawned.transform.position = v132;
                        // Lowered by one on every commit of this type, and its value is not
                        // checked in this method before the decrement.
                        currentArcherCap = currentArcherCap - 1;
                    }
                    else if (UnitType == 24)
                    {
                        // Helmeted golden archer, placed like UnitType 23.
                        a367 = 100;
                        v133 = arqueiro_golden_helmet_trans.transform.position;
                        v133.x = a367;
                        arqueiro_golden_helmet_trans.transform.position = v133;
                        a369 = 40;
                        v134 = arqueiro_golden_helmet_trans.transform.position;
                        v134.y = a369;
                        arqueiro_golden_helmet_trans.transform.position = v134;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(arqueiro_golden_helmet, new Vector3(0, 0, 0), Quaternion.identity);
                        float n58;
                        n58 = -11.2f + (ix * 2.26f);
                        v135 = spawned.transform.position;
                        v135.x = n58;
                        spawned.transform.position = v135;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n58 = 1.88f + offsetY2;
                        v136 = spawned.transform.position;
                        v136.y = n58;
                        spawned.transform.position = v136;
                        a370 = 40;
                        v137 = spawned.transform.position;
                        v137.z = a370;
                        spawned.transform.position = v137;
                        // The second of three archer types that lower this same counter, so a
                        // placement of any archer variant reduces one shared count.
                        currentArcherCap = currentArcherCap - 1;
                    }
                    else if (UnitType == 16)
                    {
                        // Knight axe commit, using -11.5 + ix × 2.22 and base 1.22 like its
                        // marker. No cap counter changes for any knight type.
                        a373 = 100;
                        v138 = knight_axe_trans.transform.position;
                        v138.x = a373;
                        knight_axe_trans.transform.position = v138;
                        a375 = 40;
                        v139 = knight_axe_trans.transform.position;
                        v139.y = a375;
                        knight_axe_trans.transform.position = v139;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(knight_axe, new Vector3(0, 0, 0), Quaternion.identity);
                        float n59;
                        n59 = -11.5f + (ix * 2.22f);
                        v140 = spawned.transform.position;
                        v140.x = n59;
                        spawned.transform.position = v140;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n59 = 1.22f + offsetY2;
                        v141 = spawned.transform.position;
                        v141.y = n59;
                        spawned.transform.position = v141;
                        a376 = 40;
                        v142 = spawned.transform.position;
                        v142.z = a376;
                        spawned.transform.position = v142;
                    }
                    else if (UnitType == 17)
                    {
                        // Golden axe knight commit, with coordinates identical to UnitType 16.
                        a379 = 100;
                        v143 = knight_golden_axe_trans.transform.position;
                        v143.x = a379;
                        knight_golden_axe_trans.transform.position = v143;
                        a381 = 40;
                        v144 = knight_golden_axe_trans.transform.position;
                        v144.y = a381;
                        knight_golden_axe_trans.transform.position = v144;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(knight_golden_axe, new Vector3(0, 0, 0), Quaternion.identity);
                        float n60;
                        n60 = -11.5f + (ix * 2.22f);
                        v145 = spawned.transform.position;
                        v145.x = n60;
                        spawned.transform.position = v145;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n60 = 1.22f + offsetY2;
                        v146 = spawned.transform.position;
                        v146.y = n60;
                        spawned.transform.position = v146;
                        a382 = 40;
                        v147 = spawned.transform.position;
                        v147.z = a382;
                        spawned.transform.position = v147;
                    }
                    else if (UnitType == 18)
                    {
                        // The 1.32 base used further down matches the sword marker, which keeps
                        // the placed knight at the marker's height.
                        a385 = 100;
                        v148 = knight_golden_sword_trans.transform.position;
                        v148.x = a385;
                        knight_golden_sword_trans.transform.position = v148;
                        a387 = 40;
                        v149 = knight_golden_sword_trans.transform.position;
                        v149.y = a387;
                        knight_golden_sword_trans.transform.position = v149;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(knight_golden_sword, new Vector3(0, 0, 0), Quaternion.identity);
                        float n61;
                        n61 = -11.5f + (ix * 2.22f);
                        v150 = spawned.transform.position;
                        v150.x = n61;
                        spawned.transform.position = v150;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n61 = 1.32f + offsetY2;
                        v151 = spawned.transform.position;
                        v151.y = n61;
                        spawned.transform.position = v151;
                        a388 = 40;
                        v152 = spawned.transform.position;
                        v152.z = a388;
                        spawned.transform.position = v152;
                    }
                    else if (UnitType == 19)
                    {
                        // Golden hammer knight commit, back at base 1.22.
                        a391 = 100;
                        v153 = knight_golden_hammer_trans.transform.position;
                        v153.x = a391;
                        knight_golden_hammer_trans.transform.position = v153;
                        a393 = 40;
                        v154 = knight_golden_hammer_trans.transform.position;
                        v154.y = a393;
                        knight_golden_hammer_trans.transform.position = v154;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(knight_golden_hammer, new Vector3(0, 0, 0), Quaternion.identity);
                        float n62;
                        n62 = -11.5f + (ix * 2.22f);
                        v155 = spawned.transform.position;
                        v155.x = n62;
                        spawned.transform.position = v155;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n62 = 1.22f + offsetY2;
                        v156 = spawned.transform.position;
                        v156.y = n62;
                        spawned.transform.position = v156;
                        a394 = 40;
                        v157 = spawned.transform.position;
                        v157.z = a394;
                        spawned.transform.position = v157;
                    }
                    else if (UnitType == 14)
                    {
                        // Longbow and bacamarte commits park their markers at y 40.03 instead of
                        // 40. This affects only the parked marker: the placed unit still gets y
                        // from 1.87 + offsetY2 and z 40.
                        a397 = 100;
                        v158 = longbow_chainmail_trans.transform.position;
                        v158.x = a397;
                        longbow_chainmail_trans.transform.position = v158;
                        float n662;
                        n662 = 40.03f;
                        v159 = longbow_chainmail_trans.transform.position;
                        v159.y = n662;
                        longbow_chainmail_trans.transform.position = v159;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(longbow_chainmail, new Vector3(0, 0, 0), Quaternion.identity);
                        float n63;
                        n63 = -11.7f + (ix * 2.25f);
                        v160 = spawned.transform.position;
                        v160.x = n63;
                        spawned.transform.position = v160;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n63 = 1.87f + offsetY2;
                        v161 = spawned.transform.position;
                        v161.y = n63;
                        spawned.transform.position = v161;
                        a395 = 40;
                        v162 = spawned.transform.position;
                        v162.z = a395;
                        spawned.transform.position = v162;
                    }
                    else if (UnitType == 15)
                    {
                        // Same park values as UnitType 14, held in float locals instead of an int;
                        // the resulting transform is the same.
                        float n64;
                        n64 = 100;
                        v163 = longbow_chainmailfull_trans.transform.position;
                        v163.x = n64;
                        longbow_chainmailfull_trans.transform.position = v163;
                        float n664;
                        n664 = 40.03f;
                        v164 = longbow_chainmailfull_trans.transform.position;
                        v164.y = n664;
                        longbow_chainmailfull_trans.transform.position = v164;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(longbow_chainmailfull, new Vector3(0, 0, 0), Quaternion.identity);
                        float n65;
                        n65 = -11.7f + (ix * 2.25f);
                        v165 = spawned.transform.position;
                        v165.x = n65;
                        spawned.transform.position = v165;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n65 = 1.87f + offsetY2;
                        v166 = spawned.transform.position;
                        v166.y = n65;
                        spawned.transform.position = v166;
                        a396 = 40;
                        v167 = spawned.transform.position;
                        v167.z = a396;
                        spawned.transform.position = v167;
                    }
                    else if (UnitType == 20)
                    {
                        // Bolas commits (UnitType 20, 21, 22 and 4) each lower currentBolasCap by
                        // one after the unit is placed.
                        a399 = 100;
                        v168 = bolas_horns_trans.transform.position;
                        v168.x = a399;
                        bolas_horns_trans.transform.position = v168;
                        a400 = 40;
                        v169 = bolas_horns_trans.transform.position;
                        v169.y = a400;
                        bolas_horns_trans.transform.position = v169;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(gajo_das_bolas_horns, new Vector3(0, 0, 0), Quaternion.identity);
                        float n66;
                        n66 = -12.2f + (ix * 2.22f);
                        v170 = spawned.transform.position;
                        v170.x = n66;
                        spawned.transform.position = v170;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        // 2.5 + offsetY2 is the highest unit base in this method and matches the
                        // bolas marker.
                        n66 = 2.5f + offsetY2;
                        v171 = spawned.transform.position;
                        v171.y = n66;
                        spawned.transform.position = v171;
                        a401 = 40;
                        v172 = spawned.transform.position;
                        v172.z = a401;
                        spawned.transform.position = v172;
                        // currentBolasCap is shared with UnitType 21, 22 and 4, so any bolas
                        // variant draws from the same count.
                        currentBolasCap = currentBolasCap - 1;
                    }
                    else if (UnitType == 21)
                    {
                        // Parks at y 40 through a float local; only the bacamarte and longbow
                        // markers use 40.03.
                        a402 = 100;
                        v173 = bolas_helmet_trans.transform.position;
                        v173.x = a402;
                        bolas_helmet_trans.transform.position = v173;
                        float n670;
                        n670 = 40;
                        v174 = bolas_helmet_trans.transform.position;
                        v174.y = n670;
                        bolas_helmet_trans.transform.position = v174;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(gajo_das_bolas_helmet, new Vector3(0, 0, 0), Quaternion.identity);
                        float n67;
                        n67 = -12.2f + (ix * 2.22f);
                        v175 = spawned.transform.position;
                        v175.x = n67;
                        spawned.transform.position = v175;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n67 = 2.5f + offsetY2;
                        v176 = spawned.transform.position;
                        v176.y = n67;
                        spawned.transform.position = v176;
                        a404 = 40;
                        v177 = spawned.transform.position;
                        v177.z = a404;
                        spawned.transform.position = v177;
                        // Same shared bolas counter, lowered once per commit with no check of its
                        // value here.
                        currentBolasCap = currentBolasCap - 1;
                    }
                    else if (UnitType == 22)
                    {
                        // Helmet-and-horns bolas commit, on step 2.22 like its marker.
                        a407 = 100;
                        v178 = bolas_helmet_horns_trans.transform.position;
                        v178.x = a407;
                        bolas_helmet_horns_trans.transform.position = v178;
                        a409 = 40;
                        v179 = bolas_helmet_horns_trans.transform.position;
                        v179.y = a409;
                        bolas_helmet_horns_trans.transform.position = v179;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(gajo_das_bolas_helmet_horns, new Vector3(0, 0, 0), Quaternion.identity);
                        float n68;
                        n68 = -12.2f + (ix * 2.22f);
                        v180 = spawned.transform.position;
                        v180.x = n68;
                        spawned.transform.position = v180;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n68 = 2.5f + offsetY2;
                        v181 = spawned.transform.position;
                        v181.y = n68;
                        spawned.transform.position = v181;
                        a410 = 40;
                        v182 = spawned.transform.position;
                        v182.z = a410;
                        spawned.transform.position = v182;
                        // Third bolas variant lowering the shared counter.
                        currentBolasCap = currentBolasCap - 1;
                    }
                    else if (UnitType == 13)
                    {
                        // Bacamarte commits (UnitType 13, 12, 11 and 1) each park their marker at
                        // y 40.03 and lower currentShotgunCap by one.
                        a413 = 100;
                        v183 = bacamarte_helmet_shotgun_trans.transform.position;
                        v183.x = a413;
                        bacamarte_helmet_shotgun_trans.transform.position = v183;
                        float n673;
                        n673 = 40.03f;
                        v184 = bacamarte_helmet_shotgun_trans.transform.position;
                        v184.y = n673;
                        bacamarte_helmet_shotgun_trans.transform.position = v184;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(humano_shotgun_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
                        float n69;
                        n69 = -11.7f + (ix * 2.3f);
                        v185 = spawned.transform.position;
                        v185.x = n69;
                        spawned.transform.position = v185;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        // Base 1.4 keeps the helmet-shotgun unit at its marker's height; the other
                        // three bacamarte types use 1.23.
                        n69 = 1.4f + offsetY2;
                        v186 = spawned.transform.position;
                        v186.y = n69;
                        spawned.transform.position = v186;
                        a416 = 40;
                        v187 = spawned.transform.position;
                        v187.z = a416;
                        spawned.transform.position = v187;
                        // currentShotgunCap is shared by all four bacamarte types and lowered once
                        // per commit.
                        currentShotgunCap = currentShotgunCap - 1;
                    }
                    else if (UnitType == 12)
                    {
                        // Helmet bacamarte commit, at step 2.3 and base 1.23.
                        a419 = 100;
                        v188 = bacamarte_helmet_trans.transform.position;
                        v188.x = a419;
                        bacamarte_helmet_trans.transform.position = v188;
                        float n676;
                        n676 = 40.03f;
                        v189 = bacamarte_helmet_trans.transform.position;
                        v189.y = n676;
                        bacamarte_helmet_trans.transform.position = v189;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(humano_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
                        float n70;
                        n70 = -11.7f + (ix * 2.3f);
                        v190 = spawned.transform.position;
                        v190.x = n70;
                        spawned.transform.position = v190;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n70 = 1.23f + offsetY2;
                        v191 = spawned.transform.position;
                        v191.y = n70;
                        spawned.transform.position = v191;
                        a422 = 40;
                        v192 = spawned.transform.position;
                        v192.z = a422;
                        spawned.transform.position = v192;
                        // Same shared shotgun counter, with no check of its value before the
                        // decrement.
                        currentShotgunCap = currentShotgunCap - 1;
                    }
                    else if (UnitType == 11)
                    {
                        // Shotgun bacamarte commit, using the same coordinates as UnitType 12.
                        a425 = 100;
                        v193 = bacamarte_shotgun_trans.transform.position;
                        v193.x = a425;
                        bacamarte_shotgun_trans.transform.position = v193;
                        float n679;
                        n679 = 40.03f;
                        v194 = bacamarte_shotgun_trans.transform.position;
                        v194.y = n679;
                        bacamarte_shotgun_trans.transform.position = v194;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(humano_shotgun_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
                        float n71;
                        n71 = -11.7f + (ix * 2.3f);
                        v195 = spawned.transform.position;
                        v195.x = n71;
                        spawned.transform.position = v195;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n71 = 1.23f + offsetY2;
                        v196 = spawned.transform.position;
                        v196.y = n71;
                        spawned.transform.position = v196;
                        a428 = 40;
                        v197 = spawned.transform.position;
                        v197.z = a428;
                        spawned.transform.position = v197;
                        // Shared shotgun counter again, lowered after the unit is placed.
                        currentShotgunCap = currentShotgunCap - 1;
                    }
                    else if (UnitType == 1)
                    {
                        // Plain bacamarte commit; for ix 5 the unit lands at x -0.2, the same spot
                        // its marker used.
                        a431 = 100;
                        v198 = bacamarte_trans.transform.position;
                        v198.x = a431;
                        bacamarte_trans.transform.position = v198;
                        float n682;
                        n682 = 40.03f;
                        v199 = bacamarte_trans.transform.position;
                        v199.y = n682;
                        bacamarte_trans.transform.position = v199;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(humano_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
                        float n72;
                        n72 = -11.7f + (ix * 2.3f);
                        v200 = spawned.transform.position;
                        v200.x = n72;
                        spawned.transform.position = v200;
                        // In this branch the button reset and UnitType = 0 come before the row and
                        // lane messages. The messages pass the literal 2 and ix, not UnitType, so
                        // this order does not change what the unit receives.
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        n72 = 1.23f + offsetY2;
                        v201 = spawned.transform.position;
                        v201.y = n72;
                        spawned.transform.position = v201;
                        a434 = 40;
                        v202 = spawned.transform.position;
                        v202.z = a434;
                        spawned.transform.position = v202;
                        // Fourth bacamarte type lowering currentShotgunCap.
                        currentShotgunCap = currentShotgunCap - 1;
                    }
                    else if (UnitType == 2)
                    {
                        // Plain longbow commit, with step 2.25 and no cap counter.
                        a437 = 100;
                        v203 = longbow_trans.transform.position;
                        v203.x = a437;
                        longbow_trans.transform.position = v203;
                        float n685;
                        n685 = 40.03f;
                        v204 = longbow_trans.transform.position;
                        v204.y = n685;
                        longbow_trans.transform.position = v204;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(longbow, new Vector3(0, 0, 0), Quaternion.identity);
                        float n73;
                        n73 = -11.7f + (ix * 2.25f);
                        v205 = spawned.transform.position;
                        v205.x = n73;
                        spawned.transform.position = v205;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n73 = 1.87f + offsetY2;
                        v206 = spawned.transform.position;
                        v206.y = n73;
                        spawned.transform.position = v206;
                        a440 = 40;
                        v207 = spawned.transform.position;
                        v207.z = a440;
                        spawned.transform.position = v207;
                    }
                    else if (UnitType == 3)
                    {
                        // Plain knight commit at base 1.32, with its marker parked at y 40 like
                        // the other knights.
                        a443 = 100;
                        v208 = knight_trans.transform.position;
                        v208.x = a443;
                        knight_trans.transform.position = v208;
                        a445 = 40;
                        v209 = knight_trans.transform.position;
                        v209.y = a445;
                        knight_trans.transform.position = v209;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(knight, new Vector3(0, 0, 0), Quaternion.identity);
                        float n74;
                        n74 = -11.5f + (ix * 2.22f);
                        v210 = spawned.transform.position;
                        v210.x = n74;
                        spawned.transform.position = v210;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n74 = 1.32f + offsetY2;
                        v211 = spawned.transform.position;
                        v211.y = n74;
                        spawned.transform.position = v211;
                        a446 = 40;
                        v212 = spawned.transform.position;
                        v212.z = a446;
                        spawned.transform.position = v212;
                    }
                    else if (UnitType == 4)
                    {
                        // The plain bolas commit keeps step 2.26 from its marker, not the 2.22 of
                        // types 20 to 22.
                        a449 = 100;
                        v213 = bolas_trans.transform.position;
                        v213.x = a449;
                        bolas_trans.transform.position = v213;
                        a451 = 40;
                        v214 = bolas_trans.transform.position;
                        v214.y = a451;
                        bolas_trans.transform.position = v214;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(gajo_das_bolas, new Vector3(0, 0, 0), Quaternion.identity);
                        float n75;
                        n75 = -12.2f + (ix * 2.26f);
                        v215 = spawned.transform.position;
                        v215.x = n75;
                        spawned.transform.position = v215;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n75 = 2.5f + offsetY2;
                        v216 = spawned.transform.position;
                        v216.y = n75;
                        spawned.transform.position = v216;
                        // z is set through a float local here, with the same result as the int 40
                        // that other branches use.
                        float n692;
                        n692 = 40;
                        v217 = spawned.transform.position;
                        v217.z = n692;
                        spawned.transform.position = v217;
                        currentBolasCap = currentBolasCap - 1;
                    }
                    else if (UnitType == 5)
                    {
                        // Plain archer commit; it lowers currentArcherCap like the golden archers.
                        a453 = 100;
                        v218 = arqueiro_trans.transform.position;
                        v218.x = a453;
                        arqueiro_trans.transform.position = v218;
                        a455 = 40;
                        v219 = arqueiro_trans.transform.position;
                        v219.y = a455;
                        arqueiro_trans.transform.position = v219;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(arqueiro, new Vector3(0, 0, 0), Quaternion.identity);
                        float n76;
                        n76 = -11.2f + (ix * 2.26f);
                        v220 = spawned.transform.position;
                        v220.x = n76;
                        spawned.transform.position = v220;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n76 = 1.88f + offsetY2;
                        v221 = spawned.transform.position;
                        v221.y = n76;
                        spawned.transform.position = v221;
                        a456 = 40;
                        v222 = spawned.transform.position;
                        v222.z = a456;
                        spawned.transform.position = v222;
                        currentArcherCap = currentArcherCap - 1;
                    }
                    else if (UnitType == 6)
                    {
                        // Plain axe commit, with coordinates identical to UnitType 25, 26 and 27.
                        a457 = 100;
                        v223 = machado_trans.transform.position;
                        v223.x = a457;
                        machado_trans.transform.position = v223;
                        a459 = 40;
                        v224 = machado_trans.transform.position;
                        v224.y = a459;
                        machado_trans.transform.position = v224;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(machado, new Vector3(0, 0, 0), Quaternion.identity);
                        float n77;
                        n77 = -11.2f + (ix * 2.26f);
                        v225 = spawned.transform.position;
                        v225.x = n77;
                        spawned.transform.position = v225;
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        n77 = 1.42f + offsetY2;
                        v226 = spawned.transform.position;
                        v226.y = n77;
                        spawned.transform.position = v226;
                        a460 = 40;
                        v227 = spawned.transform.position;
                        v227.z = a460;
                        spawned.transform.position = v227;
                    }
                    else if (UnitType == 7)
                    {
                        // Bomb commit on a free lane. Unlike the fighters, the bomb is placed at
                        // the marker's last position and not from the lane formula, so that
                        // position has to be read before the marker is parked.
                        float n692, n82, n83, n84;
                        // Read before the park below; reading it afterwards would place the bomb
                        // at x 100, y 40.
                        savedX = bomb_trans.transform.position.x;
                        savedY = bomb_trans.transform.position.y;
                        a461 = 100;
                        v228 = bomb_trans.transform.position;
                        v228.x = a461;
                        bomb_trans.transform.position = v228;
                        n692 = 40;
                        v229 = bomb_trans.transform.position;
                        v229.y = n692;
                        bomb_trans.transform.position = v229;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        spawned = (GameObject)Object.Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity);
                        // If the last stage one call used the same ix, savedX equals -11.7 + ix ×
                        // 2.26, for example -7.18 at ix 2, and savedY equals 0.9 + offsetY2.
                        n82 = savedX;
                        v230 = spawned.transform.position;
                        v230.x = n82;
                        spawned.transform.position = v230;
                        n83 = savedY;
                        v231 = spawned.transform.position;
                        v231.y = n83;
                        spawned.transform.position = v231;
                        // z 19 is below both the 30 used for the super bomb and the 40 used for
                        // fighters.
                        n84 = 19;
                        v232 = spawned.transform.position;
                        v232.z = n84;
                        spawned.transform.position = v232;
                        // Takes back the mark set at the start of stage two. The bomb does not
                        // keep the lane, so a fighter can still be placed there afterwards.
                        ActiveHumans2[ix] = 0;
                        // Bombs get their row through SetArray and their lane through SetPosition
                        // instead of the Add_Position messages fighters receive, so a bomb prefab
                        // needs receivers for these two names.
                        spawned.SendMessage("SetArray", 2);
                        spawned.SendMessage("SetPosition", ix);
                        // 300 is taken from TotalCash with no check of the balance in this method.
                        TotalCash = TotalCash - 300;
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                    }
                    else if (UnitType == 0)
                    {
                        // UnitType 0 commit spawns superBomb from hand_obj's last position,
                        // reading it before parking just as the bomb branch does.
                        float n86;
                        savedX = hand_obj.transform.position.x;
                        savedY = hand_obj.transform.position.y;
                        n86 = 100;
                        v233 = hand_obj.transform.position;
                        v233.x = n86;
                        hand_obj.transform.position = v233;
                        n86 = 40;
                        v234 = hand_obj.transform.position;
                        v234.y = n86;
                        hand_obj.transform.position = v234;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        // superBomb is a separate prefab field from the bomb used by UnitType 7,
                        // though both follow the same placement steps.
                        spawned = (GameObject)Object.Instantiate(superBomb, new Vector3(0, 0, 0), Quaternion.identity);
                        n86 = savedX;
                        v235 = spawned.transform.position;
                        v235.x = n86;
                        spawned.transform.position = v235;
                        n86 = savedY;
                        v236 = spawned.transform.position;
                        v236.y = n86;
                        spawned.transform.position = v236;
                        // z 30 puts the super bomb between the bomb's 19 and the fighters' 40.
                        n86 = 30;
                        v237 = spawned.transform.position;
                        v237.z = n86;
                        spawned.transform.position = v237;
                        // Like the bomb, the super bomb frees the lane again, reports row 2 and
                        // lane ix through SetArray and SetPosition, and costs 300.
                        ActiveHumans2[ix] = 0;
                        spawned.SendMessage("SetArray", 2);
                        spawned.SendMessage("SetPosition", ix);
                        TotalCash = TotalCash - 300;
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                    }
                    else if (UnitType == 8)
                    {
                        // Rock commit: the rock is created at the marker's saved position (y
                        // 2.103254 from stage one), turned to x 90, y 180 and set to z 41. It
                        // leaves ActiveHumans2[ix] at 1, so the lane stays closed to fighters
                        // afterwards.
                        float n87;
                        savedX = rock_trans.transform.position.x;
                        savedY = rock_trans.transform.position.y;
                        n87 = 100;
                        v238 = rock_trans.transform.position;
                        v238.x = n87;
                        rock_trans.transform.position = v238;
                        n87 = 40;
                        v239 = rock_trans.transform.position;
                        v239.y = n87;
                        rock_trans.transform.position = v239;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        // the_rock is created at the origin and then moved onto the saved marker
                        // spot, one axis at a time.
                        spawned = (GameObject)Object.Instantiate(the_rock, new Vector3(0, 0, 0), Quaternion.identity);
                        n87 = savedX;
                        v240 = spawned.transform.position;
                        v240.x = n87;
                        spawned.transform.position = v240;
                        n87 = savedY;
                        v241 = spawned.transform.position;
                        v241.y = n87;
                        spawned.transform.position = v241;
                        // The rock receives the Add_PositionY and Add_PositionX messages that
                        // fighters get, not the SetArray and SetPosition messages the bombs use.
                        spawned.SendMessage("Add_PositionY", 2);
                        spawned.SendMessage("Add_PositionX", ix);
                        // x 90 and then y 180 is the same pair of angles used for the water tiles
                        // and the UnitType 10 shadow.
                        n87 = 90;
                        v242 = spawned.transform.eulerAngles;
                        v242.x = n87;
                        spawned.transform.eulerAngles = v242;
                        n87 = 180;
                        v243 = spawned.transform.eulerAngles;
                        v243.y = n87;
                        spawned.transform.eulerAngles = v243;
                        n87 = 41;
                        v244 = spawned.transform.position;
                        v244.z = n87;
                        spawned.transform.position = v244;
                        // The rock costs 200, less than the 300 of either bomb, and the balance is
                        // not checked here.
                        TotalCash = TotalCash - 200;
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                    }
                    else if (UnitType == 9)
                    {
                        // The outer gate already required waterBoolean2[ix] to be 0, so whenever
                        // this line runs the body executes.
                        if (waterBoolean2[ix] == 0)
                        {
                            float n88;
                            // The same level window as in stage one picks the special prefab, so
                            // the tile matches the marker variant that was moved there.
                            if (GAME_LEVEL > 18 && GAME_LEVEL <= 24)
                            {
                                // The position is saved before the marker is parked, as for the
                                // bombs, because the tile is laid out relative to where the marker
                                // stood.
                                savedX = water_trans_special.transform.position.x;
                                savedY = water_trans_special.transform.position.y;
                                n88 = 100;
                                v245 = water_trans_special.transform.position;
                                v245.x = n88;
                                water_trans_special.transform.position = v245;
                                n88 = 40;
                                v246 = water_trans_special.transform.position;
                                v246.y = n88;
                                water_trans_special.transform.position = v246;
                                audio2.SendMessage("PlayOneShot", audio_done);
                                // WaterPlaced is set to 1 on every water commit and is not cleared
                                // anywhere in this method.
                                WaterPlaced = 1;
                                // The copy is stored in waterTiles2 at lane ix, so the tile for
                                // this lane can be reached later through that array.
                                waterTiles2[ix] = (GameObject)Object.Instantiate(waterFull_special, new Vector3(0, 0, 0), Quaternion.identity);
                                // Offsets from the marker are 1.4 to the left and 2.5 up. With the
                                // marker on lane 0 (x -11.4, y -0.8 + offsetY2), the tile lands at
                                // x -12.8, y 1.7 + offsetY2.
                                n88 = savedX - 1.4f;
                                v247 = waterTiles2[ix].transform.position;
                                v247.x = n88;
                                waterTiles2[ix].transform.position = v247;
                                n88 = savedY + 2.5f;
                                v248 = waterTiles2[ix].transform.position;
                                v248.y = n88;
                                waterTiles2[ix].transform.position = v248;
                                // The tile gets the same x 90, y 180 turn as the rock before its
                                // depth is set.
                                n88 = 90;
                                v249 = waterTiles2[ix].transform.eulerAngles;
                                v249.x = n88;
                                waterTiles2[ix].transform.eulerAngles = v249;
                                n88 = 180;
                                v250 = waterTiles2[ix].transform.eulerAngles;
                                v250.y = n88;
                                waterTiles2[ix].transform.eulerAngles = v250;
                                // z 62 for the special tile, against 100 for the plain one below.
                                n88 = 62;
                                v251 = waterTiles2[ix].transform.position;
                                v251.z = n88;
                                waterTiles2[ix].transform.position = v251;
                            }
                            else
                            {
                                // Plain water path, with the same read-then-park order as the
                                // special path.
                                savedX = water_trans.transform.position.x;
                                savedY = water_trans.transform.position.y;
                                n88 = 100;
                                v252 = water_trans.transform.position;
                                v252.x = n88;
                                water_trans.transform.position = v252;
                                n88 = 40;
                                v253 = water_trans.transform.position;
                                v253.y = n88;
                                water_trans.transform.position = v253;
                                audio2.SendMessage("PlayOneShot", audio_done);
                                WaterPlaced = 1;
                                waterTiles2[ix] = (GameObject)Object.Instantiate(waterFull, new Vector3(0, 0, 0), Quaternion.identity);
                                // The plain tile uses +2.2 in y instead of +2.5: a marker at 1.2 +
                                // offsetY2 gives a tile at 3.4 + offsetY2. x is again 1.4 left of
                                // the marker, so lane 9 (8.6) gives 7.2.
                                n88 = savedX - 1.4f;
                                v254 = waterTiles2[ix].transform.position;
                                v254.x = n88;
                                waterTiles2[ix].transform.position = v254;
                                n88 = savedY + 2.2f;
                                v255 = waterTiles2[ix].transform.position;
                                v255.y = n88;
                                waterTiles2[ix].transform.position = v255;
                                n88 = 90;
                                v256 = waterTiles2[ix].transform.eulerAngles;
                                v256.x = n88;
                                waterTiles2[ix].transform.eulerAngles = v256;
                                n88 = 180;
                                v257 = waterTiles2[ix].transform.eulerAngles;
                                v257.y = n88;
                                waterTiles2[ix].transform.eulerAngles = v257;
                                // The plain tile goes to z 100, deeper than anything else this
                                // method places.
                                n88 = 100;
                                v258 = waterTiles2[ix].transform.position;
                                v258.z = n88;
                                waterTiles2[ix].transform.position = v258;
                            }
                            // The flag is set before RebuildWaterTiles runs, so any read of
                            // waterBoolean2 during that call sees 1 for this lane. From now on the
                            // outer gate refuses every placement on lane ix except the UnitType 7
                            // and 0 branches.
                            waterBoolean2[ix] = 1;
                            // Called only after the new tile has been stored in waterTiles2[ix]
                            // and the flag set, so both are already in place when it runs.
                            RebuildWaterTiles();
                            // Water does not count as a fighter on the lane; waterBoolean2 is what
                            // keeps the lane closed.
                            ActiveHumans2[ix] = 0;
                            // The reset and zeroing come last, after the water bookkeeping. This
                            // method takes no cash for water.
                            ResetSingleButton(UnitType);
                            UnitType = 0;
                        }
                    }
                    else if (UnitType == 10)
                    {
                        // UnitType 10 commit creates a TornoShadow copy at the marker's full
                        // position, z included, and only then parks the marker. Taking the copy
                        // after parking would put the shadow at x 100, y 40.
                        float n89;
                        shadow = (GameObject)Object.Instantiate(TornoShadow, new Vector3(0, 0, 0), Quaternion.identity);
                        // Assigning the whole position copies all three axes in one write, unlike
                        // the per-axis writes everywhere else.
                        shadow.transform.position = TornoTrans.transform.position;
                        n89 = 90;
                        v259 = shadow.transform.eulerAngles;
                        v259.x = n89;
                        shadow.transform.eulerAngles = v259;
                        n89 = 180;
                        v260 = shadow.transform.eulerAngles;
                        v260.y = n89;
                        shadow.transform.eulerAngles = v260;
                        n89 = 100;
                        v261 = TornoTrans.transform.position;
                        v261.x = n89;
                        TornoTrans.transform.position = v261;
                        n89 = 40;
                        v262 = TornoTrans.transform.position;
                        v262.y = n89;
                        TornoTrans.transform.position = v262;
                        // getFACTION is sent the row number 2 on the shadow before the lane is
                        // freed and the sound plays.
                        shadow.SendMessage("getFACTION", 2);
                        shadow.SendMessage("UNREADABLE_STRING", 0.9f);
                        // The lane is freed again, since the shadow does not hold it, and 200 is
                        // taken from TotalCash after the button reset.
                        ActiveHumans2[ix] = 0;
                        audio2.SendMessage("PlayOneShot", audio_done);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                        TotalCash = TotalCash - 200;
                    }
                }
            }
        }
        else if (UnitType == 7)
        {
            // Reached only when lane ix already holds a fighter or water. A bomb can still be
            // shown and dropped there; its marker sits at z 30 instead of the 40 used on a free
            // lane.
            if (placing_unit == 1)
            {
                float n90;
                n90 = -11.7f + (ix * 2.26f);
                v263 = bomb_trans.transform.position;
                v263.x = n90;
                bomb_trans.transform.position = v263;
                n90 = 0.9f + offsetY2;
                v264 = bomb_trans.transform.position;
                v264.y = n90;
                bomb_trans.transform.position = v264;
                // z 30 here differs from the z 40 that the free-lane bomb marker branch writes.
                n90 = 30;
                v265 = bomb_trans.transform.position;
                v265.z = n90;
                bomb_trans.transform.position = v265;
            }
            else if (placing_unit == 2)
            {
                // The placement flags are cleared as in the main commit path, so this call ends
                // placement even though the gate turned the lane down.
                clicked_button = 0;
                placing_unit = -1;
                float n91;
                // Same read-then-park order as the free-lane bomb: the bomb lands on the marker's
                // last spot, for example x -7.18 at ix 2 if stage one last ran for that lane.
                savedX = bomb_trans.transform.position.x;
                savedY = bomb_trans.transform.position.y;
                n91 = 100;
                v266 = bomb_trans.transform.position;
                v266.x = n91;
                bomb_trans.transform.position = v266;
                n91 = 40;
                v267 = bomb_trans.transform.position;
                v267.y = n91;
                bomb_trans.transform.position = v267;
                audio2.SendMessage("PlayOneShot", audio_done);
                // The bomb prefab is created at the origin and then moved onto the saved marker
                // spot.
                spawned = (GameObject)Object.Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity);
                n91 = savedX;
                v268 = spawned.transform.position;
                v268.x = n91;
                spawned.transform.position = v268;
                n91 = savedY;
                v269 = spawned.transform.position;
                v269.y = n91;
                spawned.transform.position = v269;
                // The same z 19 and the same 300 cost as the free-lane bomb, so dropping on a
                // taken lane costs nothing extra.
                n91 = 19;
                v270 = spawned.transform.position;
                v270.z = n91;
                spawned.transform.position = v270;
                // The lane was never marked here, so a lane that a fighter occupies keeps its
                // mark.
                spawned.SendMessage("SetArray", 2);
                spawned.SendMessage("SetPosition", ix);
                // The balance is not checked before the subtraction, as on the free-lane path.
                TotalCash = TotalCash - 300;
                ResetSingleButton(UnitType);
                UnitType = 0;
            }
        }
        else if (UnitType == 0)
        {
            // UnitType 0 on a taken or watered lane: hand_obj can still be moved over the lane,
            // but a commit is refused.
            if (placing_unit == 1)
            {
                float n92;
                n92 = -11.7f + (ix * 2.26f);
                v271 = hand_obj.transform.position;
                v271.x = n92;
                hand_obj.transform.position = v271;
                n92 = 0.9f + offsetY2;
                v272 = hand_obj.transform.position;
                v272.y = n92;
                hand_obj.transform.position = v272;
                // z 30 matches the blocked-lane bomb marker, not the 40 that hand_obj gets on a
                // free lane.
                n92 = 30;
                v273 = hand_obj.transform.position;
                v273.z = n92;
                hand_obj.transform.position = v273;
            }
            else if (placing_unit == 2)
            {
                // A commit on a blocked lane goes back to stage one instead of placing superBomb.
                // placing_unit returns to 1, clicked_button and UnitType keep their values, and
                // nothing is spent.
                placing_unit = 1;
            }
        }
    }
}
