// 10 animals with 28 legs in all, at 4 legs and at 2 legs each: how many of each?
var keisan = new ElementaryMathematics.ElementaryMathematics();
keisan.それぞれ何匹(10, 28, 4, 2, false, out double ooiHikisuu, out double sukunaiHikisuu);
System.Console.WriteLine($"4 legs: {ooiHikisuu}, 2 legs: {sukunaiHikisuu}");
