/*
 * Checks the XAML screens against the view models by reading the text of each .xaml file in the
 * views folder. Each screen is paired with its view model, first from DataContext elements and
 * then from the main screen's data templates. Every Binding path in a paired screen must then name
 * a public property of its view model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_ViewModels;
using Xunit;

namespace VCNL36826M.Tests
{
    /// <summary>
    /// WPF does not run here, so the joins of the screens are read from their XAML.
    /// </summary>
    public class VCNL36826M_SensorOnly_Views_Tests
    {
        /// <summary>
        /// Walks up from the run folder one parent at a time until a folder holds
        /// src/VCNL36826M_Views.
        /// </summary>
        private static string ViewsFolder()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, "src", "VCNL36826M_Views")))
                folder = folder.Parent;
            return Path.Combine(folder.FullName, "src", "VCNL36826M_Views");
        }

        [Fact]
        public void Every_binding_of_a_screen_names_a_property_of_the_view_model_it_is_shown_with()
        {
            // Keys each file by the last dotted part of its x:Class; two files with the same class
            // would make ToDictionary throw.
            Dictionary<string, string> xamlByView = Directory.GetFiles(ViewsFolder(), "*.xaml").Select(File.ReadAllText)
                .ToDictionary(xaml => Regex.Match(xaml, @"x:Class=""[\w.]*\.(\w+)""").Groups[1].Value);
            Type mainViewModel = typeof(VCNL36826M_SensorOnly_Main_ViewModel);
            // With the true argument, a name missing from the main view model's namespace throws
            // instead of giving null.
            Func<string, Type> viewModel = name => mainViewModel.Assembly.GetType(mainViewModel.Namespace + "." + name, true);

            List<Tuple<string, Type>> screens = new List<Tuple<string, Type>>();
            foreach (KeyValuePair<string, string> xaml in xamlByView)
                foreach (Match context in Regex.Matches(xaml.Value, @"\.DataContext>\s*<viewmodels:(\w+)/>"))
                    screens.Add(Tuple.Create(xaml.Key, viewModel(context.Groups[1].Value)));
            Assert.Equal(new[] { "VCNL36826M_SensorOnly_Export_View", "VCNL36826M_SensorOnly_Main_View" }, screens.Select(screen => screen.Item1).OrderBy(name => name));
            Assert.Equal(mainViewModel, screens.Single(screen => screen.Item1 == "VCNL36826M_SensorOnly_Main_View").Item2);

            MatchCollection templates = Regex.Matches(xamlByView["VCNL36826M_SensorOnly_Main_View"], @"DataType=""\{x:Type viewmodels:(\w+)\}"">\s*<views:(\w+)/>");
            // Each template maps a view model type to its view, and each of the eleven adds that
            // pair.
            Assert.Equal(11, templates.Count);
            foreach (Match template in templates)
                screens.Add(Tuple.Create(template.Groups[2].Value, viewModel(template.Groups[1].Value)));

            foreach (Tuple<string, Type> screen in screens)
            {
                // Takes the first word after Binding or Binding Path=, and a screen with no
                // binding fails.
                MatchCollection bindings = Regex.Matches(xamlByView[screen.Item1], @"\{Binding (?:Path=)?(\w+)");
                Assert.NotEmpty(bindings);
                foreach (Match binding in bindings)
                    Assert.True(screen.Item2.GetProperty(binding.Groups[1].Value) != null, screen.Item1 + " binds " + binding.Groups[1].Value + ", which " + screen.Item2.Name + " does not have");
            }
        }
    }
}
