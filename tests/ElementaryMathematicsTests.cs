/*
 * Exercises each public method of ElementaryMathematics through xUnit, one shared instance serving
 * every case and results read back through out parameters. Expected values are worked by hand, so
 * each test doubles as an arithmetic example of its method. Where a method returns bool, the tests
 * also pin the out values it leaves on failure. Theory rows vary one input per case and compare
 * doubles to ten decimal places.
 */
using Xunit;

namespace ElementaryMathematics.Tests
{
    public class ElementaryMathematicsTests
    {
        private readonly ElementaryMathematics keisan = new ElementaryMathematics();

        [Fact]
        public void それぞれ何匹_総数と足の数から求める()
        {
            // Traced: 4 × 4 + 6 × 2 = 28 legs over 10 animals.
            Assert.True(keisan.それぞれ何匹(10, 28, 4, 2, false, out double ooi, out double sukunai));
            Assert.Equal(4, ooi);
            Assert.Equal(6, sukunai);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void それぞれ何匹_負の数はswがfalseのときだけ失敗する(bool sw, bool kekka)
        {
            // 15 × 4 + (−5) × 2 = 50, so the negative count is still written out; only the return
            // value follows sw.
            Assert.Equal(kekka, keisan.それぞれ何匹(10, 50, 4, 2, sw, out double ooi, out double sukunai));
            Assert.Equal(15, ooi);
            Assert.Equal(-5, sukunai);
        }

        [Theory]
        [InlineData(1, 20)]
        [InlineData(2, 100 / 3.0)]
        [InlineData(3, 25)]
        public void 何メートルおき_植え方ごとの間隔(int uekata, double kitai)
        {
            keisan.何メートルおき(100, 4, uekata, out double kankaku);
            Assert.Equal(kitai, kankaku, 10);
        }

        [Fact]
        public void 船が出るぞーっ_上り静水下りの速さと下りの時間()
        {
            // 12 / 3 = 4 and 12 / 6 = 2, with 5 midway between 4 and 6.
            keisan.船が出るぞーっ(12, 3, 1, out double up, out double flat, out double down, out double downTime);
            Assert.Equal(4, up);
            Assert.Equal(5, flat);
            Assert.Equal(6, down);
            Assert.Equal(2, downTime);
        }

        [Fact]
        public void 梨の数_奇数の和でも半分を残す()
        {
            // Sum 11 and difference 2 split into 6.5 and 4.5, with no rounding to whole pears.
            keisan.梨の数(11, 2, out double ooi, out double sukunai);
            Assert.Equal(6.5, ooi);
            Assert.Equal(4.5, sukunai);
        }

        [Fact]
        public void 鮎の火振り漁_過不足から人数と数()
        {
            // 4 × 3 + 5 = 17 = 4 × 5 − 3.
            keisan.鮎の火振り漁(3, 5, 5, 3, out double ninzuu, out double hiki);
            Assert.Equal(4, ninzuu);
            Assert.Equal(17, hiki);
        }

        [Fact]
        public void やっと会えた_出会うまでの時間と距離()
        {
            // 1000 / (60 + 40) = 10, so the distances are 60 × 10 and 40 × 10.
            keisan.やっと会えた(1000, 60, 40, out double tm, out double bd, out double ad);
            Assert.Equal(10, tm);
            Assert.Equal(600, bd);
            Assert.Equal(400, ad);
        }

        [Fact]
        public void 風車の弥七_追いつくまでの時間()
        {
            // The lead is 60 × 10 = 600, and 600 / (80 − 60) = 30.
            Assert.True(keisan.風車の弥七(60, 10, 80, out double gyDist, out double gyTime));
            Assert.Equal(600, gyDist);
            Assert.Equal(30, gyTime);
        }

        [Fact]
        public void 風車の弥七_同じ速さでは追いつけない()
        {
            // The lead is still reported, and −1 marks that no time exists.
            Assert.False(keisan.風車の弥七(60, 10, 60, out double gyDist, out double gyTime));
            Assert.Equal(600, gyDist);
            Assert.Equal(-1, gyTime);
        }

        [Fact]
        public void 経が島_一日の割合と日数()
        {
            keisan.経が島(10, 15, out double usagiRate, out double suzukiRate, out double totalRate, out double nissu);
            Assert.Equal(10, usagiRate, 10);
            // The daily shares are 100 / 10 and 100 / 15, and 100 / (10 + 6.67) gives 6 days.
            Assert.Equal(100 / 15.0, suzukiRate, 10);
            Assert.Equal(10 + 100 / 15.0, totalRate, 10);
            Assert.Equal(6, nissu, 10);
        }

        [Fact]
        public void フォースを使え_比から二人の年齢()
        {
            // 10 = 5 × 2, and adding 2 to both gives 12 and 4, a ratio of 3.
            Assert.True(keisan.フォースを使え(5, 2, 3, out double yoda, out double obiwan));
            Assert.Equal(10, yoda);
            Assert.Equal(2, obiwan);
        }

        [Fact]
        public void フォースを使え_今の比が目標を超えないと失敗する()
        {
            Assert.False(keisan.フォースを使え(3, 2, 3, out double yoda, out double obiwan));
            Assert.Equal(0, yoda);
            Assert.Equal(0, obiwan);
        }

        [Fact]
        public void スカイウォーカー_比になるまでの年数()
        {
            // After 20 years, 60 = 2 × 30.
            Assert.True(keisan.スカイウォーカー(40, 10, 2, out double nengo));
            Assert.Equal(20, nengo);
        }

        [Theory]
        [InlineData(40, 10, 1)]
        [InlineData(20, 10, 2)]
        public void スカイウォーカー_比が1以下か年上が比の倍以下なら失敗する(double anakin, double luke, double bai)
        {
            Assert.False(keisan.スカイウォーカー(anakin, luke, bai, out double nengo));
            Assert.Equal(0, nengo);
        }

        [Fact]
        public void ブレンデッドウィスキー_混ぜた割合()
        {
            // (100 × 40 + 300 × 20) / 400 = 25.
            keisan.ブレンデッドウィスキー(100, 40, 300, 20, out double brend);
            Assert.Equal(25, brend);
        }

        [Fact]
        public void 越後屋小判_返ってくる小判と混ぜ物()
        {
            keisan.越後屋小判(100, 60, 50, out double mazemono, out double echigo);
            // 60 / 0.5 = 120 coins, and 120 − 100 = 20 added.
            Assert.Equal(120, echigo, 10);
            Assert.Equal(20, mazemono, 10);
        }
    }
}
