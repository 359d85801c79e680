/*
 * Solves classic word problems with closed-form formulas: counting two kinds of animals by their
 * legs, spacing between planted items, boats moving with and against a current, sum and
 * difference, surplus and shortage, people meeting or catching up, two people sharing a job, age
 * ratios, blend percentages and exchange ratios. Every method is stateless and independent of the
 * others, so they can be called in any order. Results come back through out parameters as doubles.
 * The methods that return bool return false when their formula would give a meaningless answer.
 */
namespace ElementaryMathematics
{
    /// <summary>
    /// Computations for really ordinary junior high school level mathematic problems.
    /// </summary>
    public class ElementaryMathematics
    {
        /// <summary>
        /// 【それぞれ何匹】足の数の異なる２種類の数を、総数と足の数の総和から求める。
        /// </summary>
        /// <param name="hikisuuGokei">数の総和</param>
        /// <param name="ashisuuGokei">足の数の総和</param>
        /// <param name="ooiHonsuu">足の数が多い方の１匹あたりの足の数（本）</param>
        /// <param name="sukunaiHonsuu">足の数が少ない方の１匹あたりの足の数（本）</param>
        /// <param name="ooiHikisuu">足の数が多い方の数</param>
        /// <param name="sukunaiHikisuu">足の数が少ない方の数</param>
        public bool それぞれ何匹(int hikisuuGokei, int ashisuuGokei,
            int ooiHonsuu, int sukunaiHonsuu, bool sw,
            out double ooiHikisuu, out double sukunaiHikisuu)
        {
            bool ret = true;

            // Treats every animal as the kind with fewer legs and divides the leftover legs by the
            // difference per animal. For example, 10 animals with 28 legs at 4 and 2 legs give
            // (28-20)/2 = 4 and 6. Equal leg counts divide by 0.0, which gives Infinity or NaN
            // instead of throwing.
            ooiHikisuu = (ashisuuGokei - sukunaiHonsuu * hikisuuGokei) / (double)(ooiHonsuu - sukunaiHonsuu);
            sukunaiHikisuu = hikisuuGokei - ooiHikisuu;

            // With sw true, negative counts are accepted and the method returns true. With sw
            // false, a negative count makes it return false. The outputs are assigned in both
            // cases.
            if (!sw)
            {
                if (ooiHikisuu < 0 || sukunaiHikisuu < 0)
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// 【何メートルおき】距離と本数から間隔を求める。
        /// </summary>
        /// <param name="kyori">距離</param>
        /// <param name="honsuu">本数</param>
        /// <param name="uekata">植え方</param>
        /// <param name="kankaku">間隔</param>
        public void 何メートルおき(double kyori, int honsuu, int uekata, out double kankaku)
        {
            // The number of gaps is honsuu + x. Any uekata other than 2 or 3 gives one more gap
            // than items. A value of 2 gives one fewer, and 3 gives as many gaps as items. For
            // example, 100 m with 11 items and uekata 2 gives 100/10 = 10.
            int x = 1;
            if (uekata == 2) // 両端に植える
            {
                x = -1;
            }
            else if (uekata == 3)
            {
                x = 0;
            }

            kankaku = kyori / (honsuu + x);
        }

        /// <summary>
        /// 川を上り下りする船の速さの問題
        /// </summary>
        /// <param name="kyori">距離</param>
        /// <param name="jikan">時間</param>
        /// <param name="ryuusoku">流速</param>
        /// <param name="upSpeed">上りの速さ</param>
        /// <param name="flatSpeed">平均の速さ</param>
        /// <param name="downSpeed">下りの速さ</param>
        /// <param name="downTime">下りにかかる時間</param>
        public void 船が出るぞーっ(double kyori, double jikan, double ryuusoku,
            out double upSpeed, out double flatSpeed, out double downSpeed, out double downTime)
        {
            // jikan is the upstream time, so adding the current once gives still-water speed and
            // adding it again gives downstream speed. For example, 12 km in 3 h with a current of
            // 1 gives speeds of 4, 5 and 6, and a downstream time of 2.
            upSpeed = kyori / jikan;
            flatSpeed = upSpeed + ryuusoku;
            downSpeed = flatSpeed + ryuusoku;

            downTime = kyori / downSpeed;
        }

        /// <summary>
        /// 【梨の数】和と差から多い方と少ない方を求める。
        /// </summary>
        /// <param name="gokei">合計の数</param>
        /// <param name="sa">差</param>
        /// <param name="ooi">多い方</param>
        /// <param name="sukunai">少ない方</param>
        public void 梨の数(int gokei, int sa,
            out double ooi, out double sukunai)
        {
            // Dividing by 2.0 keeps the half when the sum and difference have different parity.
            // For example, 10 and 4 give 7 and 3.
            ooi = (gokei + sa) / 2.0;
            sukunai = (gokei - sa) / 2.0;
        }

        /// <summary>
        /// 【鮎の火振り漁】過不足算
        /// </summary>
        /// <param name="wake1">分け方①</param>
        /// <param name="amari">残り</param>
        /// <param name="wake2">分け方②</param>
        /// <param name="husoku">不足</param>
        /// <param name="ninzuu">人数</param>
        /// <param name="hiki">鮎の数</param>
        public void 鮎の火振り漁(int wake1, int amari, int wake2, int husoku,
            out double ninzuu, out double hiki)
        {
            // The total gap (leftover plus shortfall) divided by the per-person gap gives the head
            // count. For example, 3 each leaving 5 and 5 each short by 3 give 8/2 = 4 people and
            // 4*3+5 = 17 fish. Equal shares divide by zero.
            ninzuu = (double)(amari + husoku) / (wake2 - wake1);
            hiki = ninzuu * wake1 + amari;
        }

        /// <summary>
        /// 【やっと会えた】二人が向かい合って進み、出会うまでの時間と進んだ距離を求める。
        /// </summary>
        /// <param name="kyori">二人の間にある距離</param>
        /// <param name="bega">速い方の分速</param>
        /// <param name="artile">遅い方の分速</param>
        /// <param name="tm">出会うまでの時間（分）</param>
        /// <param name="bd">速い人が進んだ距離（出会う場所）</param>
        /// <param name="ad">遅い人が進んだ距離</param>
        public void やっと会えた(double kyori, double bega, double artile,
            out double tm, out double bd, out double ad)
        {
            // The gap closes at the sum of both speeds. For example, 1000 at speeds 60 and 40
            // gives 10 minutes, 600 and 400.
            tm = kyori / (bega + artile);

            bd = bega * tm;
            ad = artile * tm;
        }

        /// <summary>
        /// 旅人算：先に出発した者に追いつくまでの時間を求める。
        /// </summary>
        /// <param name="gSpeed">先に出発した方の速さ</param>
        /// <param name="yTime">先に出発した方の先行時間</param>
        /// <param name="ySpeed">追いかける方の速さ</param>
        /// <param name="gyDist">先行した距離</param>
        /// <param name="gyTime">追いつくまでの時間</param>
        public bool 風車の弥七(double gSpeed, double yTime, double ySpeed,
            out double gyDist, out double gyTime)
        {
            bool ret = true;

            // Only a faster chaser closes the lead. Otherwise gyTime is -1, but gyDist still holds
            // the lead. For example, speeds 4 and 6 with a lead time of 2 give a lead of 8 and a
            // catch-up time of 4.
            if (ySpeed > gSpeed)
            {
                gyDist = gSpeed * yTime;
                gyTime = gyDist / (ySpeed - gSpeed);
            }
            else
            {
                ret = false;
                gyDist = gSpeed * yTime;
                gyTime = -1;
            }

            return ret;
        }

        public void 経が島(int usagi, int suzuki,
            out double usagiRate, out double suzukiRate, out double totalRate,
            out double nissu)
        {
            // Each rate is the percent of the job done per day. For example, 10 and 15 days give
            // 10 + 6.67 = 16.67%, so nissu is 6.
            usagiRate = 1.0 / usagi * 100;
            suzukiRate = 1.0 / suzuki * 100;
            totalRate = usagiRate + suzukiRate;
            nissu = 1 / (totalRate / 100);
        }

        public bool フォースを使え(double current, double nengo, double bai,
            out double yoda, out double obiwan)
        {
            bool ret = true;

            // Solves yoda = current*obiwan now and yoda+nengo = bai*(obiwan+nengo). For example,
            // current 4, bai 2 and nengo 10 give obiwan 5 and yoda 20, which become 15 and 30.
            if (current > bai)
            {
                obiwan = ((bai - 1) / (current - bai)) * nengo;
                yoda = ((current * (bai - 1)) / (current - bai)) * nengo;
            }
            else
            {
                ret = false;
                yoda = 0;
                obiwan = 0;
            }

            return ret;
        }

        public bool スカイウォーカー(double anakin, double luke, double bai,
            out double nengo)
        {
            bool ret = true;

            // Finds n with anakin+n = bai*(luke+n), which equals (anakin - luke*bai)/(bai-1). For
            // example, 40, 10 and 3 give 5, and 45 = 3*15.
            if (bai > 1)
            {
                if (anakin > luke * bai)
                {
                    nengo = ((anakin - luke) / (bai - 1)) * bai - anakin;
                }
                else
                {
                    ret = false;
                    nengo = 0;
                }
            }
            else
            {
                ret = false;
                nengo = 0;
            }

            return ret;
        }


        public void ブレンデッドウィスキー(double maltl, double maltr, double grainl, double grainr,
            out double brend)
        {
            // Weighted average of the two percentages by volume. For example, 300 at 40 and 200 at
            // 20 give 160/500*100 = 32. A zero total volume gives NaN.
            brend = (((maltl * maltr) / 100 + (grainl * grainr) / 100) / (maltl + grainl)) * 100;
        }

        /// <summary>
        /// 【越後屋小判】交換比率から返ってくる小判と混ぜ物の量を求める。
        /// </summary>
        /// <param name="junsei">純銀</param>
        /// <param name="jrate">純銀の金との交換比率[%]</param>
        /// <param name="erate">小判と金の交換比率[%]</param>
        /// <param name="mazemono">混ぜ物</param>
        /// <param name="echigo">返ってくる小判</param>
        public void 越後屋小判(double junsei, double jrate, double erate,
            out double mazemono, out double echigo)
        {
            // The two /100 factors cancel, giving junsei*jrate/erate. For example, 100, 60 and 50
            // give 120 returned and 20 mixed in.
            echigo = junsei * jrate / 100 / (erate / 100);
            mazemono = echigo - junsei;
        }
    }
}
