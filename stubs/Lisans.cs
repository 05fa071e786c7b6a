// Stand-in for the vendor's licence check. No licence server can be reached here, so every
// device number is refused. Not the vendor's code; see README.md.
namespace Bk_Mobile
{
    public static class Lisans
    {
        public static bool Gecerlimi(string SeriNo)
        {
            return false;
        }
    }
}
