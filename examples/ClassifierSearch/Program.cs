using System;
using Cladr;
using XmlClassifier;

namespace ClassifierSearch
{
    /// <summary>
    /// Usage: ClassifierSearch.exe CLASSIFIER-ID TEXT. Prints the classifier's items that have a
    /// word starting with TEXT, with the items of their sub-lists.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var classifier = Classifier.Load(args[0]);
            var search = new DelegateCommand(text =>
            {
                Console.WriteLine(classifier.Watermark);
                foreach (var item in classifier.SearchMatch((string)text).Items)
                {
                    Console.WriteLine("{0}\t{1}", item.Id, item.Value);
                    foreach (var sub in item.Items)
                    {
                        Console.WriteLine("\t{0}\t{1}", sub.Id, sub.Value);
                    }
                }
            }, text => classifier != null);

            if (search.CanExecute(args[1]))
            {
                search.Execute(args[1]);
            }
            else
            {
                Console.WriteLine("No classifier has the id {0}", args[0]);
            }
        }
    }
}
