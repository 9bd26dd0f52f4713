# Each click must show two "Mouse Event" boxes.
mono tank_wars.exe & sleep 5
for caption in "Shoot Alex!" "Don't shoot Alex!"
do
  xdotool search --name "^$caption$" mousemove --window %1 9 9 click 1
  for box in 1 2 3
  do
    sleep 2
    xdotool search --onlyvisible --name "^Mouse Event$" && xdotool key Return && shown=$shown$box
  done
done
kill $!
test "$shown" = 1212
