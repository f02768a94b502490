global using System.ComponentModel.DataAnnotations;
global using System.Threading.Tasks;
