using System.Windows.Ink;
using System.Windows.Input;
using Pscs;
namespace Dalvatia
{
    public class InkStrokeLine : System.Windows.Ink.Stroke
    {

        public InkStrokeLine(StylusPointCollection spc)
            : base(spc)
        {

        }

        public void Update(StylusPoint sp1, StylusPoint sp2)
        {
            StylusPointCollection spc = new StylusPointCollection();
            spc.Add(sp1);
            spc.Add(sp2);
            this.StylusPoints = spc;
        
        }
        public void Update(System.Windows.Point sp1, System.Windows.Point sp2)
        {
            StylusPointCollection spc = new StylusPointCollection();
            spc.Add(new StylusPoint(sp1.X, sp1.Y));
            spc.Add(new StylusPoint(sp2.X, sp2.Y));
            this.StylusPoints = spc;

        }


    }
    
    public class InkStrokeRect:System.Windows.Ink.Stroke 
    {
        public InkStrokeRect(StylusPointCollection spc):base(spc)
        {

        }

        public void Update(StylusPoint sp1,  StylusPoint sp2)
        {
            StylusPointCollection spc = new StylusPointCollection();
            spc.Add(sp1);
            spc.Add(new StylusPoint(sp2.X, sp1.Y));
            spc.Add(sp2);
            spc.Add(new StylusPoint(sp1.X, sp2.Y));
            spc.Add(sp1);
            this.StylusPoints = spc;
        }
        public void Update(System.Windows.Point sp1, System.Windows.Point sp2)
        {
            StylusPointCollection spc = new StylusPointCollection();
            spc.Add(new StylusPoint(sp1.X, sp1.Y));
            spc.Add(new StylusPoint(sp2.X, sp1.Y));
            spc.Add(new StylusPoint(sp2.X, sp2.Y));
            spc.Add(new StylusPoint(sp1.X, sp2.Y));
            spc.Add(new StylusPoint(sp1.X, sp1.Y));
            this.StylusPoints = spc;

        }

 
    
    }

  
          
}
