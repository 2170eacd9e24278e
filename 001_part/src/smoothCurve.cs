using UnityEngine;

public class smoothCurve : MonoBehaviour{
		
    public Vector3[]	points;			//array os vectors 3, pontos com nomes := position
    public Transform	marker;
    public virtual void Update()
			{
				float t;			
				// One full pass of the path every second, then it loops.
				t = Mathf.Repeat( Time.time, 1.0f );
				marker.position = SmoothCurvePos( points, t);
				marker.rotation = Quaternion.LookRotation(SmoothCurveDirection( points, t ));
			}
		
		
    /// <summary>
    /// Maps pm in 0..1 to segment po = floor(pm * n), clamped, with lm as the fraction inside that
    /// segment. For example, 4 points and pm 0.6 give t 2.4, po 2 and lm 0.4. At pm 1, po clamps to
    /// n-1 and lm is 1, so the result is the last point.
    /// </summary>
    public virtual Vector3 SmoothCurvePos(Vector3[] pts, float pm )
		{
			// se t é a percentagem do caminho, qual é o correspondente índice no array?
			float t = pm * pts.Length;
			int po = Mathf.Clamp( Mathf.FloorToInt( t ), 0, pts.Length - 1 );
			float lm = t - po;
			
			// Inicializar phantom vars,  control points, etc
			Vector3 phantstart  = new Vector3();
			Vector3 phantend = new Vector3();
			Vector3 centre = new Vector3();
			
			 // The first and last segments are straight half-segments to or from a midpoint. Both
			 // need at least two points.
			 if ( po == 0 )												
					{
						phantstart = pts[0];		
						phantend	     = ( pts[1] + pts[0] ) * 0.5f;		//start middle
						
						return Vector3.Lerp( phantstart, phantend, lm );
					 }
			 else
					{
						if ( po == pts.Length - 1 )
							{
								int l = pts.Length - 1;
								phantstart  = ( pts[l - 1] + pts[l] ) * 0.5f;		//end middle
								phantend    = pts[l];
								return Vector3.Lerp( phantstart, phantend, lm );
							}
						else
							{
								// Inner segments run from midpoint to midpoint with the point
								// itself as control, so the curve passes near inner points but not
								// through them.
								phantstart = ( pts[po - 1] + pts[po] ) * 0.5f;		//joint middle
								phantend   = ( pts[po + 1] + pts[po] ) * 0.5f;		//joint middle
								centre     = pts[po];
								return BezInterp( phantstart, phantend, centre, lm );
							}			
					}	
			
		}
		
		
    /// <summary>
    /// Returns the tangent for the same segment as SmoothCurvePos, not normalized. LookRotation
    /// only needs its direction.
    /// </summary>
    public virtual Vector3 SmoothCurveDirection(Vector3[] pts, float pm )
		{
			// se t é a percentagem do caminho, qual é o correspondente índice no array?
			float t = pm * pts.Length;
			int po = Mathf.Clamp( Mathf.FloorToInt( t ), 0, pts.Length - 1 );
			float lm = t - po;
			
			// Inicializar phantom vars,  control points, etc
			Vector3 phantstart = new Vector3();
			Vector3 phantend = new Vector3();
			Vector3 centre = new Vector3();
			Vector3 aux;
			
			 if ( po == 0 )												
					{
						phantstart= pts[0];				
						phantend= ( pts[1] + pts[0] ) * 0.5f;		//start middle
						aux = phantend-phantstart;
						return aux;
					 }
			 else
					{
						if ( po == pts.Length - 1 )
							{
								int l = pts.Length - 1;
								phantstart  = ( pts[l - 1] + pts[l] ) * 0.5f;		//end middle
								phantend    = pts[l];
								aux = phantend-phantstart;
								return aux;
							}
						else
							{
								phantstart = ( pts[po - 1] + pts[po] ) * 0.5f;		//joint middle
								phantend   = ( pts[po + 1] + pts[po] ) * 0.5f;		//joint middle
								centre     = pts[po];
								aux =BezDirection( phantstart, phantend, centre, lm )	;
								return aux;
							}			
					}	
			
		}
    public virtual Vector3 BezInterp(Vector3 st , Vector3 en,  Vector3 ctrl, float t )
		{
			float psquare = 1.0f - t;	
			// psquare is 1 - t, not a square.
			return ( psquare * psquare * st ) + ( 2 * psquare * t * ctrl ) + ( t * t * en );
		}
    public virtual Vector3 BezDirection(Vector3 st , Vector3 en,  Vector3 ctrl, float t )
		{
			// Derivative of BezInterp: 2(1-t)(ctrl-st) + 2t(en-ctrl), expanded.
			return ((2 * st - 4 * ctrl + 2 * en ) * t) + ( 2 * ctrl - 2 * st );	
		}
    public virtual void OnDrawGizmos()
		{
			// SmoothCurvePos reads pts[1] or pts[l - 1], so fewer than two points cannot be drawn.
			if ( points.Length < 2 )
				{ 
					return;
		        }
		
			Vector3 start = transform.TransformPoint(points[0]);
			Vector3 end = new Vector3();
			Gizmos.color = Color.white;
		
			// desenhar linhas por cada um dos pontos de controlo
			int i;
			for ( i = 1 ; i < points.Length ; i++)
					{
						end = transform.TransformPoint(points[i]);
						Gizmos.DrawLine(start,end);
						start = end;
					} 
			
			// desenha a smoothcurve
			float drawPoints = 30;
			float t;
			
			Gizmos.color = Color.red;
			start = transform.TransformPoint(points[0]);
			
			// Using <= gives 31 samples, so t reaches 1 and the red curve ends on the last point.
			for ( i = 0 ; i <= drawPoints ; i++)
					{
						t = i/ drawPoints;
						end = transform.TransformPoint(SmoothCurvePos( points, t));
						Gizmos.DrawLine ( start, end);
						start = end;
					}			
		}
    public virtual void Main(){
	}
}
