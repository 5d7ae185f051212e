/*
 * Checks that KMeans2 still separates six three-value points of three distinct colours when four
 * groups are asked for. Equal points must share a group and different points must not, and the
 * group holding the two green points must have exactly their mean.
 */
using System.IO;
using Xunit;

namespace さめがめの解答.Tests
{
    public class ClusterTests
    {
        [Fact]
        public void KMeans2_GroupsEqualColours_WhenAGroupIsLeftEmpty()
        {
            // 3色しか無いところを4つに分けると、点を失うグループが出る
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "200 0 0", "0 0 200", "200 0 0", "0 200 0", "0 0 200", "0 200 0" });
            Cluster cluster = new Cluster(6, 3, 4);
            cluster.load(file);
            File.Delete(file);

            cluster.KMeans2(5);

            Assert.Equal(cluster.GetGroup(0), cluster.GetGroup(2));
            Assert.Equal(cluster.GetGroup(1), cluster.GetGroup(4));
            Assert.Equal(cluster.GetGroup(3), cluster.GetGroup(5));
            Assert.NotEqual(cluster.GetGroup(0), cluster.GetGroup(1));
            Assert.NotEqual(cluster.GetGroup(0), cluster.GetGroup(3));
            Assert.NotEqual(cluster.GetGroup(1), cluster.GetGroup(3));
            double[] mean = new double[3];
            cluster.GetMean(cluster.GetGroup(3), mean);
            Assert.Equal(new double[] { 0, 200, 0 }, mean);
        }
    }
}
