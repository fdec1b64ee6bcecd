using System.Windows.Forms;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl : UserControl
    {
        public static partial class LayoutSettings
        {
            /// <summary>
            /// All fields here are private to LayoutSettings and not readonly. Only code inside a
            /// declaration of this nested class can read or write them, which excludes
            /// CronExpressionControl itself. Static fields exist once per type, so a write changes
            /// the value for every control instance in the process. Within this file the field
            /// initializers run in textual order. Another part of this partial class may have
            /// initializers that read these fields, and C# leaves the order between parts
            /// unspecified, so such a read can see the default 0.
            /// </summary>
            private static int LayoutValue001 = 18;
            private static int LayoutValue002 = 18;
            private static int LayoutValue003 = 18;
            private static int LayoutValue004 = 18;
            private static int LayoutValue005 = 40;
            private static int LayoutValue006 = 40;
            private static int LayoutValue007 = 40;
            private static int LayoutValue008 = 40;
            /// <summary>
            /// This run of 18 continues through LayoutValue088, which is 80 fields after the four
            /// at the top. No field is computed from another, so equal values are independent
            /// copies. Changing a measurement shared by several controls means editing every field
            /// that carries it.
            /// </summary>
            private static int LayoutValue009 = 18;
            private static int LayoutValue010 = 18;
            private static int LayoutValue011 = 18;
            private static int LayoutValue012 = 18;
            private static int LayoutValue013 = 18;
            private static int LayoutValue014 = 18;
            private static int LayoutValue015 = 18;
            private static int LayoutValue016 = 18;
            private static int LayoutValue017 = 18;
            private static int LayoutValue018 = 18;
            private static int LayoutValue019 = 18;
            private static int LayoutValue020 = 18;
            private static int LayoutValue021 = 18;
            private static int LayoutValue022 = 18;
            private static int LayoutValue023 = 18;
            private static int LayoutValue024 = 18;
            private static int LayoutValue025 = 18;
            private static int LayoutValue026 = 18;
            private static int LayoutValue027 = 18;
            private static int LayoutValue028 = 18;
            private static int LayoutValue029 = 18;
            private static int LayoutValue030 = 18;
            private static int LayoutValue031 = 18;
            private static int LayoutValue032 = 18;
            private static int LayoutValue033 = 18;
            private static int LayoutValue034 = 18;
            private static int LayoutValue035 = 18;
            private static int LayoutValue036 = 18;
            private static int LayoutValue037 = 18;
            private static int LayoutValue038 = 18;
            private static int LayoutValue039 = 18;
            private static int LayoutValue040 = 18;
            private static int LayoutValue041 = 18;
            private static int LayoutValue042 = 18;
            private static int LayoutValue043 = 18;
            private static int LayoutValue044 = 18;
            private static int LayoutValue045 = 18;
            private static int LayoutValue046 = 18;
            private static int LayoutValue047 = 18;
            private static int LayoutValue048 = 18;
            private static int LayoutValue049 = 18;
            private static int LayoutValue050 = 18;
            private static int LayoutValue051 = 18;
            private static int LayoutValue052 = 18;
            private static int LayoutValue053 = 18;
            private static int LayoutValue054 = 18;
            private static int LayoutValue055 = 18;
            private static int LayoutValue056 = 18;
            private static int LayoutValue057 = 18;
            private static int LayoutValue058 = 18;
            private static int LayoutValue059 = 18;
            private static int LayoutValue060 = 18;
            private static int LayoutValue061 = 18;
            private static int LayoutValue062 = 18;
            private static int LayoutValue063 = 18;
            private static int LayoutValue064 = 18;
            private static int LayoutValue065 = 18;
            private static int LayoutValue066 = 18;
            private static int LayoutValue067 = 18;
            private static int LayoutValue068 = 18;
            private static int LayoutValue069 = 18;
            private static int LayoutValue070 = 18;
            private static int LayoutValue071 = 18;
            private static int LayoutValue072 = 18;
            private static int LayoutValue073 = 18;
            private static int LayoutValue074 = 18;
            private static int LayoutValue075 = 18;
            private static int LayoutValue076 = 18;
            private static int LayoutValue077 = 18;
            private static int LayoutValue078 = 18;
            private static int LayoutValue079 = 18;
            private static int LayoutValue080 = 18;
            private static int LayoutValue081 = 18;
            private static int LayoutValue082 = 18;
            private static int LayoutValue083 = 18;
            private static int LayoutValue084 = 18;
            private static int LayoutValue085 = 18;
            private static int LayoutValue086 = 18;
            private static int LayoutValue087 = 18;
            private static int LayoutValue088 = 18;
            /// <summary>
            /// LayoutValue089 through LayoutValue102 are fourteen separate fields of 40. Like the
            /// 40s at LayoutValue005 through LayoutValue008, they are set one by one rather than
            /// taken from a shared value.
            /// </summary>
            private static int LayoutValue089 = 40;
            private static int LayoutValue090 = 40;
            private static int LayoutValue091 = 40;
            private static int LayoutValue092 = 40;
            private static int LayoutValue093 = 40;
            private static int LayoutValue094 = 40;
            private static int LayoutValue095 = 40;
            private static int LayoutValue096 = 40;
            private static int LayoutValue097 = 40;
            private static int LayoutValue098 = 40;
            private static int LayoutValue099 = 40;
            private static int LayoutValue100 = 40;
            private static int LayoutValue101 = 40;
            private static int LayoutValue102 = 40;
            private static int LayoutValue103 = 50;
            private static int LayoutValue104 = 50;
            private static int LayoutValue105 = 50;
            /// <summary>
            /// The 32 fields from here through LayoutValue137 hold the same sequence as
            /// LayoutValue138 through LayoutValue169, value for value. They are still separate
            /// fields, so editing one block leaves the other unchanged. Keeping the two blocks
            /// equal has to be done by hand.
            /// </summary>
            private static int LayoutValue106 = 400;
            private static int LayoutValue107 = 55;
            private static int LayoutValue108 = 400;
            private static int LayoutValue109 = 183;
            private static int LayoutValue110 = 15;
            private static int LayoutValue111 = 15;
            private static int LayoutValue112 = 15;
            private static int LayoutValue113 = 15;
            private static int LayoutValue114 = 5;
            private static int LayoutValue115 = 27;
            private static int LayoutValue116 = 25;
            private static int LayoutValue117 = 27;
            private static int LayoutValue118 = 25;
            private static int LayoutValue119 = 49;
            private static int LayoutValue120 = 69;
            private static int LayoutValue121 = 209;
            private static int LayoutValue122 = 207;
            private static int LayoutValue123 = 209;
            private static int LayoutValue124 = 207;
            private static int LayoutValue125 = 70;
            private static int LayoutValue126 = 110;
            private static int LayoutValue127 = 155;
            private static int LayoutValue128 = 265;
            private static int LayoutValue129 = 30;
            private static int LayoutValue130 = 595;
            private static int LayoutValue131 = 135;
            private static int LayoutValue132 = 65;
            private static int LayoutValue133 = 198;
            private static int LayoutValue134 = 240;
            private static int LayoutValue135 = 68;
            private static int LayoutValue136 = 68;
            private static int LayoutValue137 = 310;
            /// <summary>
            /// These are the same 32 values as LayoutValue106 through LayoutValue137, and they are
            /// independent of them, as noted there.
            /// </summary>
            private static int LayoutValue138 = 400;
            private static int LayoutValue139 = 55;
            private static int LayoutValue140 = 400;
            private static int LayoutValue141 = 183;
            private static int LayoutValue142 = 15;
            private static int LayoutValue143 = 15;
            private static int LayoutValue144 = 15;
            private static int LayoutValue145 = 15;
            private static int LayoutValue146 = 5;
            private static int LayoutValue147 = 27;
            private static int LayoutValue148 = 25;
            private static int LayoutValue149 = 27;
            private static int LayoutValue150 = 25;
            private static int LayoutValue151 = 49;
            private static int LayoutValue152 = 69;
            private static int LayoutValue153 = 209;
            private static int LayoutValue154 = 207;
            private static int LayoutValue155 = 209;
            private static int LayoutValue156 = 207;
            private static int LayoutValue157 = 70;
            private static int LayoutValue158 = 110;
            private static int LayoutValue159 = 155;
            private static int LayoutValue160 = 265;
            private static int LayoutValue161 = 30;
            private static int LayoutValue162 = 595;
            private static int LayoutValue163 = 135;
            private static int LayoutValue164 = 65;
            private static int LayoutValue165 = 198;
            private static int LayoutValue166 = 240;
            private static int LayoutValue167 = 68;
            private static int LayoutValue168 = 68;
            private static int LayoutValue169 = 310;
            /// <summary>
            /// This block opens with the same 400, 55, 400 as the blocks at LayoutValue106 and
            /// LayoutValue138. It differs at the fourth value (157 against 183) and carries an
            /// extra 27 before 49, 69. It is therefore one field longer and cannot be copied from
            /// them wholesale.
            /// </summary>
            private static int LayoutValue170 = 400;
            private static int LayoutValue171 = 55;
            private static int LayoutValue172 = 400;
            private static int LayoutValue173 = 157;
            private static int LayoutValue174 = 15;
            private static int LayoutValue175 = 15;
            private static int LayoutValue176 = 15;
            private static int LayoutValue177 = 15;
            private static int LayoutValue178 = 5;
            private static int LayoutValue179 = 27;
            private static int LayoutValue180 = 25;
            private static int LayoutValue181 = 27;
            private static int LayoutValue182 = 25;
            private static int LayoutValue183 = 27;
            private static int LayoutValue184 = 49;
            private static int LayoutValue185 = 69;
            private static int LayoutValue186 = 147;
            private static int LayoutValue187 = 145;
            private static int LayoutValue188 = 147;
            private static int LayoutValue189 = 145;
            private static int LayoutValue190 = 147;
            private static int LayoutValue191 = 147;
            private static int LayoutValue192 = 70;
            private static int LayoutValue193 = 110;
            private static int LayoutValue194 = 130;
            private static int LayoutValue195 = 240;
            private static int LayoutValue196 = 285;
            private static int LayoutValue197 = 55;
            private static int LayoutValue198 = 55;
            private static int LayoutValue199 = 55;
            private static int LayoutValue200 = 30;
            private static int LayoutValue201 = 525;
            private static int LayoutValue202 = 75;
            private static int LayoutValue203 = 65;
            private static int LayoutValue204 = 15;
            private static int LayoutValue205 = 173;
            private static int LayoutValue206 = 247;
            private static int LayoutValue207 = 57;
            private static int LayoutValue208 = 57;
            private static int LayoutValue209 = 305;
            private static int LayoutValue210 = 218;
            private static int LayoutValue211 = 350;
            private static int LayoutValue212 = 400;
            private static int LayoutValue213 = 55;
            private static int LayoutValue214 = 55;
            private static int LayoutValue215 = 400;
            private static int LayoutValue216 = 400;
            private static int LayoutValue217 = 400;
            private static int LayoutValue218 = 400;
            private static int LayoutValue219 = 82;
            private static int LayoutValue220 = 85;
            private static int LayoutValue221 = 183;
            private static int LayoutValue222 = 62;
            private static int LayoutValue223 = 15;
            private static int LayoutValue224 = 15;
            private static int LayoutValue225 = 15;
            private static int LayoutValue226 = 15;
            private static int LayoutValue227 = 15;
            private static int LayoutValue228 = 15;
            private static int LayoutValue229 = 15;
            private static int LayoutValue230 = 15;
            private static int LayoutValue231 = 15;
            private static int LayoutValue232 = 15;
            private static int LayoutValue233 = 15;
            private static int LayoutValue234 = 2;
            private static int LayoutValue235 = 22;
            private static int LayoutValue236 = 20;
            private static int LayoutValue237 = 22;
            private static int LayoutValue238 = 20;
            private static int LayoutValue239 = 45;
            private static int LayoutValue240 = 44;
            private static int LayoutValue241 = 45;
            private static int LayoutValue242 = 44;
            private static int LayoutValue243 = 45;
            private static int LayoutValue244 = 66;
            private static int LayoutValue245 = 85;
            private static int LayoutValue246 = 113;
            private static int LayoutValue247 = 131;
            private static int LayoutValue248 = 212;
            private static int LayoutValue249 = 231;
            private static int LayoutValue250 = 252;
            private static int LayoutValue251 = 250;
            private static int LayoutValue252 = 252;
            private static int LayoutValue253 = 277;
            private static int LayoutValue254 = 276;
            private static int LayoutValue255 = 277;
            private static int LayoutValue256 = 299;
            private static int LayoutValue257 = 297;
            private static int LayoutValue258 = 299;
            private static int LayoutValue259 = 299;
            private static int LayoutValue260 = 324;
            private static int LayoutValue261 = 322;
            private static int LayoutValue262 = 322;
            private static int LayoutValue263 = 324;
            private static int LayoutValue264 = 70;
            private static int LayoutValue265 = 70;
            private static int LayoutValue266 = 100;
            private static int LayoutValue267 = 100;
            private static int LayoutValue268 = 29;
            private static int LayoutValue269 = 30;
            private static int LayoutValue270 = 110;
            private static int LayoutValue271 = 210;
            private static int LayoutValue272 = 100;
            private static int LayoutValue273 = 110;
            private static int LayoutValue274 = 210;
            private static int LayoutValue275 = 60;
            private static int LayoutValue276 = 275;
            private static int LayoutValue277 = 717;
            private static int LayoutValue278 = 22;
            private static int LayoutValue279 = 340;
            private static int LayoutValue280 = 76;
            private static int LayoutValue281 = 95;
            private static int LayoutValue282 = 65;
            private static int LayoutValue283 = 97;
            private static int LayoutValue284 = 100;
            private static int LayoutValue285 = 202;
            private static int LayoutValue286 = 75;
            private static int LayoutValue287 = 100;
            private static int LayoutValue288 = 145;
            private static int LayoutValue289 = 200;
            private static int LayoutValue290 = 198;
            private static int LayoutValue291 = 243;
            private static int LayoutValue292 = 25;
            private static int LayoutValue293 = 268;
            private static int LayoutValue294 = 82;
            private static int LayoutValue295 = 77;
            private static int LayoutValue296 = 55;
            private static int LayoutValue297 = 137;
            private static int LayoutValue298 = 100;
            private static int LayoutValue299 = 242;
            private static int LayoutValue300 = 83;
            private static int LayoutValue301 = 84;
            /// <summary>
            /// This block opens 400, 55, 400 like the ones at LayoutValue106 and LayoutValue138.
            /// After one value of its own (140 here), it repeats 15, 15, 15, 15, 5, 27, 25, 27, 25,
            /// 49, 69, and from there it diverges again. Each copy is independent, so a change
            /// meant for all of these blocks has to be made in every one of them.
            /// </summary>
            private static int LayoutValue302 = 400;
            private static int LayoutValue303 = 55;
            private static int LayoutValue304 = 400;
            private static int LayoutValue305 = 140;
            private static int LayoutValue306 = 15;
            private static int LayoutValue307 = 15;
            private static int LayoutValue308 = 15;
            private static int LayoutValue309 = 15;
            private static int LayoutValue310 = 5;
            private static int LayoutValue311 = 27;
            private static int LayoutValue312 = 25;
            private static int LayoutValue313 = 27;
            private static int LayoutValue314 = 25;
            private static int LayoutValue315 = 49;
            private static int LayoutValue316 = 69;
            private static int LayoutValue317 = 141;
            private static int LayoutValue318 = 139;
            private static int LayoutValue319 = 141;
            private static int LayoutValue320 = 139;
            private static int LayoutValue321 = 85;
            private static int LayoutValue322 = 85;
            private static int LayoutValue323 = 85;
            private static int LayoutValue324 = 70;
            private static int LayoutValue325 = 110;
            private static int LayoutValue326 = 100;
            private static int LayoutValue327 = 210;
            private static int LayoutValue328 = 30;
            private static int LayoutValue329 = 395;
            private static int LayoutValue330 = 58;
            private static int LayoutValue331 = 95;
            private static int LayoutValue332 = 156;
            private static int LayoutValue333 = 242;
            private static int LayoutValue334 = 30;
            private static int LayoutValue335 = 272;
            /// <summary>
            /// The shared 400, 55, 400 opening and the run from 15 to 69 appear here once more,
            /// with 126 as this block's own fourth value. These fields are separate from the
            /// matching ones at LayoutValue106, LayoutValue138 and LayoutValue302.
            /// </summary>
            private static int LayoutValue336 = 400;
            private static int LayoutValue337 = 55;
            private static int LayoutValue338 = 400;
            private static int LayoutValue339 = 126;
            private static int LayoutValue340 = 15;
            private static int LayoutValue341 = 15;
            private static int LayoutValue342 = 15;
            private static int LayoutValue343 = 15;
            private static int LayoutValue344 = 5;
            private static int LayoutValue345 = 27;
            private static int LayoutValue346 = 25;
            private static int LayoutValue347 = 27;
            private static int LayoutValue348 = 25;
            private static int LayoutValue349 = 49;
            private static int LayoutValue350 = 69;
            private static int LayoutValue351 = 315;
            private static int LayoutValue352 = 313;
            private static int LayoutValue353 = 315;
            private static int LayoutValue354 = 313;
            private static int LayoutValue355 = 70;
            private static int LayoutValue356 = 110;
            private static int LayoutValue357 = 100;
            private static int LayoutValue358 = 210;
            private static int LayoutValue359 = 30;
            private static int LayoutValue360 = 595;
            private static int LayoutValue361 = 238;
            private static int LayoutValue362 = 65;
            private static int LayoutValue363 = 141;
            private static int LayoutValue364 = 190;
            private static int LayoutValue365 = 27;
            private static int LayoutValue366 = 217;
            /// <summary>
            /// This field is the only one initialized to 0, which is also the value every int field
            /// holds before its initializer runs. A read during the cross-part ordering window
            /// described at the top therefore gets 0 either way. Such a read cannot tell whether
            /// this field has been initialized yet.
            /// </summary>
            private static int LayoutValue367 = 0;
            private static int LayoutValue368 = 7;
            private static int LayoutValue369 = 45;
            private static int LayoutValue370 = 15;
            private static int LayoutValue371 = 50;
            private static int LayoutValue372 = 3;
            private static int LayoutValue373 = 400;
            private static int LayoutValue374 = 23;
            private static int LayoutValue375 = 7;
            private static int LayoutValue376 = 490;
            private static int LayoutValue377 = 94;
            private static int LayoutValue378 = 15;
            private static int LayoutValue379 = 106;
            private static int LayoutValue380 = 486;
            private static int LayoutValue381 = 554;
            private static int LayoutValue382 = 26;
            private static int LayoutValue383 = 663;
            private static int LayoutValue384 = 483;
            private static int LayoutValue385 = 88;
            private static int LayoutValue386 = 29;
            private static int LayoutValue387 = 30;
            private static int LayoutValue388 = 519;
            private static int LayoutValue389 = 70;
            private static int LayoutValue390 = 15;
            private static int LayoutValue391 = 106;
            private static int LayoutValue392 = 519;
            private static int LayoutValue393 = 645;
            private static int LayoutValue394 = 57;
            private static int LayoutValue395 = 758;
            private static int LayoutValue396 = 380;
        }
    }
}
