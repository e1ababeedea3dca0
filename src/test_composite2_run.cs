using mgnat.adalib;

public partial class test_composite2
{
   /// <summary>
   /// Builds two records, the second linked to the first, and assigns the second to a third
   /// through _deep_copy: the copy gets its own Data and the same Next.
   /// </summary>
   public static void run()
   {
      test_composite.CompositeRecord first = new test_composite.CompositeRecord();
      first.Data = new byte[4];
      for (int i = 0; i < first.Data.Length; i++)
         first.Data[i] = (byte) (i + 1);
      first.Next = null;

      test_composite.CompositeRecord second = new test_composite.CompositeRecord();
      second.Data = new byte[4];
      GNAT_libc.getBytes("next", 0, 4, second.Data, 0);
      second.Next = first;

      test_composite.CompositeRecord copy = new test_composite.CompositeRecord();
      copy = test_composite.CompositeRecord._deep_copy(copy, second);
   }
}
